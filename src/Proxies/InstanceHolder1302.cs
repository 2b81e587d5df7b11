using System.Windows.Forms;

namespace App
{
    // NumericUpDown.DecimalPlaces (set)
    internal static class InstanceHolder1302
    {
        public static void Apply(NumericUpDown upDown, int value) => upDown.DecimalPlaces = value;
    }
}
