using System;

namespace After001
{
    class Program
    {
        static void Main(string[] args)
        {
            var m1 = new Man("John", "Doe");
            Console.WriteLine("{0} {1}", m1.FirstName, m1.LastName);

            m1.Update("Jane", "Doe");
            Console.WriteLine("{0} {1}", m1.FirstName, m1.LastName);

            // Man is a class, so m2 copies the reference rather than the object; updating through
            // m2 changes m1, which prints "Bob Smith".
            var m2 = m1;
            m2.Update("Bob", "Smith");
            Console.WriteLine("{0} {1}", m1.FirstName, m1.LastName);

            // Named arguments bind by name, not position, so FirstName becomes "Mark" and LastName
            // becomes "Jones".
            m1.Update(lastName: "Jones", firstName: "Mark");
            Console.WriteLine("{0} {1}", m1.FirstName, m1.LastName);

            Console.Read();

        }

        public class Man
        {
            private string _firstName;
            private string _lastName;

            public Man(string firstName, string lastName)
            {
                // Construction reuses Update, so both paths assign through the property setters.
                Update(firstName, lastName);
            }

            public string FirstName
            {
                get { return _firstName; }
                set { _firstName = value; }
            }

            public string LastName
            {
                get { return _lastName; }
                set { _lastName = value; }
            }

            /// <summary>
            /// The default "Jones" applies only when a caller omits lastName.
            /// </summary>
            public void Update(string firstName, string lastName = "Jones")
            {
                FirstName = firstName;
                LastName = lastName;
            }
        }
    }
}
