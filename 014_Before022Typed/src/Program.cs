/*
 * Echoes console numbers until input ends or the user types exit, in any letter case.
 */
using static System.Console;

namespace Before022_Typed {
  class Program {
    static void Main(string[] args) {
      while (true) {
        WriteLine("Input a number or 'exit' to close:");
        var line = ReadLine();

        if (line == null || line.Equals("exit", System.StringComparison.InvariantCultureIgnoreCase)) {
          break;
        }

        // Text that isn't a whole number from 0 to 255 throws here and ends the program.
        byte n = byte.Parse(line);
        WriteLine("You entered {0}", n);
        WriteLine();
      }
    }
  }

}
