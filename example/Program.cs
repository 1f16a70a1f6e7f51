/*
 * Prints what Logic.Add returns for 1.5 and 2.25, which the tests expect to be 3.75.
 */
using System;

namespace After035_WinMD.Example
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine(Logic.Add(1.5, 2.25));
        }
    }
}
