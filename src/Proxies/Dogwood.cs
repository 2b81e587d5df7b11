using System.Windows.Forms;

namespace App
{
    // ScrollBar.Value (set)
    internal static class Dogwood
    {
        public static void Apply(ScrollBar target, int value) => target.Value = value;
    }
}
