/*
 * Creates a monkey and a dog, each setting its leg count in its constructor through the Legs
 * property it inherits from the abstract base, then prints 2 and then 4.
 */
using System;

namespace Before002 {
    class Program {
        private static void Main(string[] args)
        {
            Monkey monkey = new Monkey();
            Dog dog = new Dog();

            Console.WriteLine(monkey.Legs);
            Console.WriteLine(dog.Legs);
        }
    }

    abstract class Mammal : IAnimal
    {
        private int _legCount;
        public int Legs
        {
            get
            {
                return _legCount;
            }
            set
            {
                _legCount = value;
            }
        }
        /// <summary>
        /// Being protected, this constructor can run only through subclass construction, which
        /// leaves Legs at 0 until the subclass assigns it.
        /// </summary>
        protected Mammal()
        {
        }
    }
    class Dog: Mammal
    {
        public Dog()
        {
            Legs = 4;
        }
    }

    class Monkey: Mammal
    {
        public Monkey()
        {
            Legs = 2;
        }
    }

    interface IAnimal
    {
        /// <summary>
        /// The interface requires a public setter, so any caller can change the count after
        /// construction.
        /// </summary>
        int Legs { get; set; }
    }
}
