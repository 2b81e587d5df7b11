using System.Windows.Forms;

namespace App
{
    // NumericUpDown.Minimum (set)
    internal static class Holder066
    {
        public static void Apply(NumericUpDown target, decimal value) => target.Minimum = value;
    }
}
