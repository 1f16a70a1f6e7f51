/*
 * With a at zero, the while loop never runs its body, while the do-while runs it once before
 * testing.
 */
using System;

namespace After037_WhileDoWhile {
  class Program {
    static void Main(string[] args) {
      int a = 0;
      while (a > 0) Console.WriteLine("This will not execute!");
      do Console.WriteLine("This will execute once!"); while (a > 0);
    }
  }
}
