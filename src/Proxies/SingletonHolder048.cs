using System.Windows.Forms;

namespace App
{
    // NumericUpDown.DecimalPlaces (set)
    internal static class SingletonHolder048
    {
        public static void Apply(NumericUpDown target, int value) => target.DecimalPlaces = value;
    }
}
