using System.Windows.Forms;

namespace App
{
    // ScrollBar.Value (get)
    internal static class DuskyDeltaHolder
    {
        public static int Invoke(ScrollBar target) => target.Value;
    }
}
