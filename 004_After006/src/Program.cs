/*
 * Prints the three strings of one array five times, reaching them each time in a different way:
 * fixed indexes, a post-incremented index, bounds-checked increments, a for loop and a foreach
 * loop.
 */
using System;

namespace After006
{
    class Program
    {
        static void Main(string[] args)
        {
            String[] customString = { "String 1", "String 2", "String 3" };
            Console.WriteLine(customString[0]);
            Console.WriteLine(customString[1]);
            Console.WriteLine(customString[2]);

            int index = 0;
            // index++ yields the current value and then adds one, so these print elements 0, 1 and
            // 2 and leave index at 3.
            Console.WriteLine(customString[index++]);
            Console.WriteLine(customString[index++]);
            Console.WriteLine(customString[index++]);

            int checkedIndex = 0;
            if (checkedIndex < customString.Length)
            {
                Console.WriteLine(customString[checkedIndex++]);
            }
            if (checkedIndex < customString.Length)
            {
                Console.WriteLine(customString[checkedIndex++]);
            }
            if (checkedIndex < customString.Length)
            {
                Console.WriteLine(customString[checkedIndex++]);
            }
            // checkedIndex is 3 here, equal to Length, so this block is skipped and no
            // IndexOutOfRangeException is thrown.
            if (checkedIndex < customString.Length)
            {
                Console.WriteLine(customString[checkedIndex++]);
            }

            //For
            for (int i = 0; i < customString.Length; i++)
            {
                Console.WriteLine(customString[i]);
            }

            foreach (var customStringl in customString)
            {
                Console.WriteLine(customStringl);
            }
        }
    }
}
