/*
 * Prints comparison results for a fixed integer, then the values of assignment expressions.
 */
using System;

namespace After009 {
    /// <summary>
    /// 比較
    /// </summary>
    class Program {
        // 括弧でくくれば最低限良い結果が得られる。
        static void Main(string[] args) {
            int a = 2;
            Console.WriteLine(a == 2);
            Console.WriteLine(!(a == 2));
            Console.WriteLine((a > 2));
            Console.WriteLine((a >= 2));
            Console.WriteLine((a < 2));
            Console.WriteLine((a <= 2));
            // Modulo gives an int, so this prints 0, not a bool.
            Console.WriteLine(a % 2);

            // An assignment's value is the new value, so this prints 4 and leaves a at 4.
            Console.WriteLine(a = a + 2);
            Console.WriteLine(a = a - 2);
            // This assigns negative two and does not subtract.
            Console.WriteLine(a = -2);

            // Waits for console input before exiting.
            Console.Read();
        }
    }
}
