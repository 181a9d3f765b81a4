/*
 * Demonstrates virtual dispatch on the console: a plain Car, then a SportsCar used directly and
 * then through a Car reference, with separator lines between.
 */
using System;

namespace Vjezba14
{
    class Program
    {
        static void Main(string[] args)
        {
            Car car = new Car(123, "Zaporožec", 25.0);
            car.Drive();
            car.Stop();
            Console.WriteLine(car);
            Console.WriteLine("-----------");

            /**
             *  Polimorfizam
             *  
             *  Bindanje poziva funkcija na odgovarajuće funkcije ovisno o tipu podklase
             *  Ovo će se radit dinamički, tj. tek za vrijeme izvođenja programa
             */

            Console.WriteLine("-----------");
            Console.WriteLine("-----------");

            SportsCar sportsCar = new SportsCar(222, "Ferrari", 4.0, true);
            Console.WriteLine(sportsCar);
            sportsCar.Drive();
            sportsCar.Drift();
            sportsCar.Stop();
            Console.WriteLine("-----------");

            // The object stays a SportsCar, so ToString, Drive and Stop below still run its
            // overrides.
            Car sc = sportsCar;
            Console.WriteLine(sc);
            // Drift exists only on SportsCar, so it needs this check and cast before it can be
            // called.
            if( sc is SportsCar)
            {
                SportsCar reCastedSC = (SportsCar) sc;
                reCastedSC.Drift();
            }
            sc.Drive();
            sc.Stop();

            Console.WriteLine("-----------");
        }

    }
}
