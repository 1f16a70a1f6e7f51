/*
 * Shared base for animals: each subclass passes a leg count and a sound, and Vocalize prints that
 * sound to the console.
 */
using System;

namespace Before008
{
    internal abstract class AnimalBase : IAnimal
    {
        private readonly string _sound;

        protected AnimalBase(int numberOfLegs, string sound)
        {
            NumberOfLegs = numberOfLegs;
            _sound = sound;
        }

        public int NumberOfLegs { get; private set; }
        public void Vocalize() { Console.WriteLine(_sound); }
    }
}
