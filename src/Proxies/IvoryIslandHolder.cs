using System.Windows.Forms;

namespace App
{
    // NumericUpDown.Value (set)
    internal static class IvoryIslandHolder
    {
        public static void Apply(NumericUpDown target, decimal value) => target.Value = value;
        public static void Invoke(NumericUpDown target, decimal value) => target.Value = value;
        public static void c15f72611b09a558e9c9770385a3512ae(NumericUpDown target, decimal value) => target.Value = value;
    }
}
