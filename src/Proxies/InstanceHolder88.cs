using System.Windows.Forms;

namespace App
{
    // MouseEventArgs.Y (get)
    internal static class InstanceHolder88
    {
        public static int Get(MouseEventArgs target) => target.Y;
        public static int Invoke(MouseEventArgs target) => target.Y;
    }
}
