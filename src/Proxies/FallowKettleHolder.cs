using System.Windows.Forms;

namespace App
{
    // ScrollBar.Maximum (set)
    internal static class FallowKettleHolder
    {
        public static void Invoke(ScrollBar target, int value) => target.Maximum = value;
    }
}
