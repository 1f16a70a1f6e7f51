/*
 * Times ten thousand sequential LINQ sums of a 32,767-element array and prints the elapsed
 * milliseconds.
 */
using System;
using System.Linq;
using System.Diagnostics;

namespace Before018_AsParallel
{
  internal class Program
  {
    private static void Main(string[] args)
    {
      // Holds 0 through 32766, so each Sum returns 536,821,761, which stays within int range.
      int[] firstArray = Enumerable.Range(0, 32767).ToArray();
      Stopwatch sw = Stopwatch.StartNew();

      float accumulator = 0;

      for (int i = 0; i < 10000; i++)
      {
        accumulator += firstArray.Sum();
      }

      sw.Stop();

      Console.WriteLine(sw.ElapsedMilliseconds);
    }
  }
}
