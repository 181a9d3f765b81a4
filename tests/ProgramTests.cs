/*
 * Two xUnit tests: one runs the program's entry point with Console output captured and compares it
 * line by line with a fixed list; the other checks that Car and SportsCar text uses the current
 * culture's decimal separator. Each test changes a process-wide setting and restores it in a
 * finally block.
 */
using System;
using System.Globalization;
using System.IO;
using Xunit;

namespace Vjezba14
{
    public class ProgramTests
    {
        [Fact]
        public void MainPrintsWhatEachCarDoesAndIs()
        {
            StringWriter output = new StringWriter();
            TextWriter original = Console.Out;
            Console.SetOut(output);
            try
            {
                // Main is static, so the target is null; it receives an empty argument array.
                typeof(Car).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetOut(original);
            }

            string[] expected =
            {
                "Car driving",
                "Car stopping",
                "123, Zaporožec, 25",
                "-----------",
                "-----------",
                "-----------",
                "222, Ferrari, 4, True",
                "SC driving",
                "SC drifting",
                "SC stopping",
                "-----------",
                "222, Ferrari, 4, True",
                "SC drifting",
                "SC driving",
                "SC stopping",
                "-----------",
            };
            // The split leaves an empty entry after the final newline, which [..^1] drops.
            Assert.Equal(expected, output.ToString().Split(Environment.NewLine)[..^1]);
        }

        [Fact]
        public void DescriptionsFollowTheCurrentCultureDecimalSeparator()
        {
            CultureInfo original = CultureInfo.CurrentCulture;
            // hr-HR writes 12.5 as "12,5", unlike the invariant culture.
            CultureInfo.CurrentCulture = new CultureInfo("hr-HR");
            try
            {
                Assert.Equal("1, Yugo, 12,5", new Car(1, "Yugo", 12.5).ToString());
                Assert.Equal("2, Yugo, 12,5, False", new SportsCar(2, "Yugo", 12.5, false).ToString());
            }
            finally
            {
                CultureInfo.CurrentCulture = original;
            }
        }
    }
}
