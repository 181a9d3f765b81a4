/*
 * Holds a car's number, type and Acc value and prints its actions to the console; Drive and Stop
 * are virtual, so a subclass override runs even through a Car reference.
 */
using System;

namespace Vjezba14
{
    class Car
    {
        public int Number { get; set; }
        public string Type { get; set; }
        public double Acc { get; set; }

        public Car(int number, string type, double acc)
        {
            this.Number = number;
            this.Type = type;
            this.Acc = acc;
        }

        public virtual void Drive() => Console.WriteLine("Car driving");

        public virtual void Stop() => Console.WriteLine("Car stopping");

        public override string ToString()
        {
            // For example, 123, "Zaporožec" and 25.0 give "123, Zaporožec, 25".
            return String.Format("{0}, {1}, {2}",
                                                 this.Number,
                                                 this.Type,
                                                 this.Acc
                                );
        }
    }
}
