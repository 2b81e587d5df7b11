using System.Windows.Forms;

namespace App
{
    // new HScrollBar()
    internal static class Kestrel
    {
        public static HScrollBar Invoke() => new HScrollBar();
    }
}
