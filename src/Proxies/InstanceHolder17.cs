using System.Windows.Forms;

namespace App
{
    // Control.MouseDown (add)
    internal static class InstanceHolder17
    {
        public static void Call(Control control, MouseEventHandler handler) => control.MouseDown += handler;
    }
}
