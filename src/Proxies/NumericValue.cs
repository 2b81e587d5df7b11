using System.Windows.Forms;

namespace App
{
    // NumericUpDown.Value (set)
    internal static class NumericValue
    {
        public static void Apply(NumericUpDown target, decimal value) => target.Value = value;
    }
}
