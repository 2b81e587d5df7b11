using System.Windows.Forms;

namespace App
{
    // ScrollBar.Maximum (set)
    internal static class Holder018
    {
        public static void Apply(ScrollBar target, int value) => target.Maximum = value;
    }
}
