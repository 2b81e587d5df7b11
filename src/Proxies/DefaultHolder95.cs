using System.Windows.Forms;

namespace App
{
    // NumericUpDown.Value (get)
    internal static class DefaultHolder95
    {
        public static decimal Call(NumericUpDown target) => target.Value;
        public static decimal Get(NumericUpDown target) => target.Value;
        public static decimal Invoke(NumericUpDown target) => target.Value;
        public static decimal c15f72611b09a558e9c9770385a3512ae(NumericUpDown target) => target.Value;
    }
}
