/*
 * Exercises reflection on Dog: it creates an instance, writes and reads its leg count through
 * PropertyInfo, then selects constructors by parameter types and invokes them, printing 3, 4 and
 * 5.
 */
using System;
using System.Reflection;

namespace After004
{
    class Program
    {
        static void Main(string[] args)
        {
            object instance = Activator.CreateInstance(typeof(Dog));
            PropertyInfo[] properties = typeof(Dog).GetProperties();
            // Dog declares one public property, so index 0 is NumberOfLegs.
            PropertyInfo prop = properties[0];
            // Stays null if no name matches, and then GetValue below throws.
            PropertyInfo legProp = null;

            foreach (PropertyInfo property in properties)
            {
                if (property.Name.Equals("NumberOfLegs", StringComparison.InvariantCulture))
                {
                    legProp = property;
                }
            }

            // Replaces the 4 set by the parameterless constructor Activator used, so 3 is printed.
            prop.SetValue(instance, 3, null);
            Console.WriteLine(legProp.GetValue(instance, null));

            ConstructorInfo emptyConstructor = typeof (Dog).GetConstructor(new Type[] {});
            // Matching is by exact parameter types; with no match this is null.
            ConstructorInfo paramConstructor = typeof (Dog).GetConstructor(new[] {typeof (int)});

            Dog dog1 = (Dog) emptyConstructor.Invoke(null);
            Console.WriteLine(dog1.NumberOfLegs);

            Dog dog2 = (Dog)paramConstructor.Invoke(new object[] { 5 });
            Console.WriteLine(dog2.NumberOfLegs);


            // Keeps the console open until input arrives.
            Console.Read();
        }
    }

    class Dog
    {
        private int _numberOfLegs;

        public int NumberOfLegs
        {
            get { return _numberOfLegs; }
            set { _numberOfLegs = value; }
        }

        public Dog()
        {
            NumberOfLegs = 4;
        }

        public Dog(int legs)
        {
            NumberOfLegs = legs;
        }
    }
}
