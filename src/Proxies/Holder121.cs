using System.Windows.Forms;

namespace App
{
    // ScrollBar.Minimum (set)
    internal static class Holder121
    {
        public static void Apply(ScrollBar target, int value) => target.Minimum = value;
    }
}
