/*
 * Adds two doubles; the class is internal, so only code in this assembly, such as Logic.Add, can
 * reach it.
 */
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Foundation.Metadata;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;

namespace After035_WinMD
{
    internal sealed class Calculator
    {
        public static double Add(double val1, double val2)
        {
            // Overflow yields infinity; a NaN operand gives NaN.
            return val1 + val2;
        }
    }
}
