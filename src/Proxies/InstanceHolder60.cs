using System.Windows.Forms;

namespace App
{
    // NumericUpDown.Minimum (set)
    internal static class InstanceHolder60
    {
        public static void Invoke(NumericUpDown upDown, decimal value) => upDown.Minimum = value;
        public static void Apply(NumericUpDown upDown, decimal value) => upDown.Minimum = value;
    }
}
