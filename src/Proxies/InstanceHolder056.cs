using System.Windows.Forms;

namespace App
{
    // new NumericUpDown()
    internal static class InstanceHolder056
    {
        public static NumericUpDown Call() => new NumericUpDown();
        public static NumericUpDown Invoke() => new NumericUpDown();
    }
}
