/*
 * Extends Car with a Sheeber flag and a Drift action, overriding Drive, Stop and ToString so calls
 * through a Car reference print the SC messages.
 */
using System;

namespace Vjezba14
{
    class SportsCar:Car
    {
        public bool Sheeber { get; set; }

        public SportsCar(int number, string type, double acc, bool sheeber) : base(number, type, acc)
        {
            this.Sheeber = sheeber;
        }

        public void Drift() => Console.WriteLine("SC drifting");

        public override void Drive()
        {
            Console.WriteLine("SC driving");
        }

        public override void Stop()
        {
            Console.WriteLine("SC stopping");
        }

        public override string ToString()
        {
            // Appends the flag to the base text, so 222, "Ferrari", 4.0 and true give "222,
            // Ferrari, 4, True".
            return base.ToString() + 
                String.Format(", {0}", this.Sheeber);
        }
    }
}
