using System.Windows.Forms;

namespace App
{
    // NumericUpDown.Maximum (get)
    internal static class DefaultHolder74
    {
        public static decimal Invoke(NumericUpDown target) => target.Maximum;
    }
}
