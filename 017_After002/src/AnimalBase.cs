/*
 * Stores the leg count and sound that each subclass passes once to the constructor; Vocalize
 * writes that sound to the console.
 */
using System;

namespace After002
{
    abstract class AnimalBase : IAnimal
    {
        readonly string _sound;

        protected AnimalBase(int numberOfLegs, string sound)
        {
            NumberOfLegs = numberOfLegs;
            _sound = sound;
        }

        public int NumberOfLegs { get; private set; }

        public void Vocalize()
        {
            Console.WriteLine(_sound);
        }
    }
}
