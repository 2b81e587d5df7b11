using System.Windows.Forms;

namespace App
{
    // ScrollBar.Value (set)
    internal static class CoralKettleHolder
    {
        public static void Invoke(ScrollBar target, int value) => target.Value = value;
    }
}
