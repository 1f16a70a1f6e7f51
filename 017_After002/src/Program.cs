/*
 * Builds a monkey and a dog, then prints each one's leg count followed by its sound, using only
 * the interface.
 */
using System;

namespace After002
{
    class Program
    {
        static void Main(string[] args)
        {
            IAnimal[] animals = new IAnimal[]{new Monkey(), new Dog()};
            foreach ( IAnimal animal in animals)
            {
                DisplayAnimalData(animal);
            }

            // Blocks until input arrives before Main returns.
            Console.Read();
        }

        static void DisplayAnimalData(IAnimal animal)
        {
            Console.WriteLine("Animal has {0} legs and makes this sound:", animal.NumberOfLegs);
            animal.Vocalize();
        }
    } 
}
