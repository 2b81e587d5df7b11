using System.Windows.Forms;

namespace App
{
    // MouseEventArgs.X (get)
    internal static class InstanceHolder099
    {
        public static int Get(MouseEventArgs target) => target.X;
        public static int Invoke(MouseEventArgs target) => target.X;
    }
}
