using System.Windows.Forms;

namespace App
{
    // Control.Top (get)
    internal static class ServiceHolder94
    {
        public static int Get(Control target) => target.Top;
        public static int Invoke(Control target) => target.Top;
    }
}
