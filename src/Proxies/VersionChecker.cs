using System.Windows.Forms;

namespace App
{
    // new NumericUpDown()
    internal static class VersionChecker
    {
        public static NumericUpDown Invoke() => new NumericUpDown();
    }
}
