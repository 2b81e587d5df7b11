using System.Windows.Forms;

namespace App
{
    // MouseEventArgs.Button (get)
    internal static class InstanceHolder08
    {
        public static MouseButtons Get(MouseEventArgs target) => target.Button;
        public static MouseButtons Invoke(MouseEventArgs target) => target.Button;
    }
}
