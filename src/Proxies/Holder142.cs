using System.Windows.Forms;

namespace App
{
    // NumericUpDown.Maximum (set)
    internal static class Holder142
    {
        public static void Apply(NumericUpDown target, decimal value) => target.Maximum = value;
    }
}
