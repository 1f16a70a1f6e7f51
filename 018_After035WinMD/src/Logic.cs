/*
 * Exposes one static method that returns the sum of two doubles, following ordinary floating-point
 * addition.
 */
namespace After035_WinMD
{
    public sealed class Logic
    {
        public static double Add(double val1, double val2)
        {
            return val1 + val2;
        }
    }
}
