using System.Windows.Forms;

namespace App
{
    // NumericUpDown.Maximum (set)
    internal static class LunarDeltaHolder
    {
        public static void Apply(NumericUpDown target, decimal value) => target.Maximum = value;
        public static void Invoke(NumericUpDown target, decimal value) => target.Maximum = value;
    }
}
