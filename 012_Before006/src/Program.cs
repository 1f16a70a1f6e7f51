/*
 * Main only builds a three-string array, then exits.
 */
using System;

namespace Before006
{
    class Program
    {
        static void Main(string[] args)
        {




            // The element type string is inferred from the literals.
            string[] ary1 = new[]{ "String 1", "String 2", "String 3" };



        }
    }
}
