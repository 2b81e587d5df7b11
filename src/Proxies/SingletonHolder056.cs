using System.Windows.Forms;

namespace App
{
    // NumericUpDown.Increment (set)
    internal static class SingletonHolder056
    {
        public static void Apply(NumericUpDown target, decimal value) => target.Increment = value;
    }
}
