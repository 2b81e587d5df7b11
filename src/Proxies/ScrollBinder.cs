using System.Windows.Forms;

namespace App
{
    // ScrollBar.Scroll (add)
    internal static class ScrollBinder
    {
        public static void Apply(ScrollBar target, ScrollEventHandler handler) => target.Scroll += handler;
    }
}
