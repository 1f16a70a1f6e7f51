/*
 * Builds one four-legged dog and prints its leg count.
 */
using System;

namespace Before004 {
    class Program {
        static void Main(string[] args) {
            Dog d; //Declaration
            Dog myDog = new Dog(); //Instantiation and Declaration, myDog-object
            myDog.NumberOfLegs = 4;

            // Copies the reference, so d reads the same object and prints 4.
            d = myDog; //Assignment

            Console.WriteLine("A dog has {0} legs", d.NumberOfLegs);
        }
    }
}
