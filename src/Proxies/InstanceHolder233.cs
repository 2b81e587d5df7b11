using System.Windows.Forms;

namespace App
{
    // NumericUpDown.Increment (set)
    internal static class InstanceHolder233
    {
        public static void Apply(NumericUpDown upDown, decimal value) => upDown.Increment = value;
    }
}
