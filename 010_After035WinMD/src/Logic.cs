/*
 * Public sealed wrapper that exposes the internal Calculator's addition outside the assembly.
 */
namespace After035_WinMD
{
    public sealed class Logic
    {
        public static double Add(double val1, double val2)
        {
            return Calculator.Add(val1, val2);
        }
    }
}
