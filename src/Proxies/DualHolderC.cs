using System.Windows.Forms;

namespace App
{
    // Control.Left (get)
    internal static class DualHolderC
    {
        public static int Get(Control target) => target.Left;
        public static int Invoke(Control target) => target.Left;
    }
}
