using System.Windows.Forms;

namespace App
{
    // Control.Width (get)
    internal static class InstanceHolder016
    {
        public static int Call(Control target) => target.Width;
        public static int Get(Control target) => target.Width;
        public static int Invoke(Control target) => target.Width;
    }
}
