/*
 * Asks for a favorite animal, makes the chosen one vocalize, then logs at NoLogging, which prints
 * nothing.
 */
using System;

namespace Before008
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            Console.WriteLine("What is your favorite animal? 1=Monkey, 2=Dog");
            var favoriteAnimal = Console.ReadLine();
            int index = int.Parse(favoriteAnimal);
            IAnimal[] animals = new IAnimal[]{new Monkey(), new Dog()};
            // The menu choices start at 1, so input 2 becomes index 1, the Dog.
            animals[index - 1].Vocalize();
            Logger.Log(LogLevel.NoLogging, "I logged something");
        }
    }

}
