using System.Windows.Forms;

namespace App
{
    // Control.KeyDown (add)
    internal static class InstanceHolder423
    {
        public static void Invoke(Control control, KeyEventHandler handler) => control.KeyDown += handler;
        public static void Apply(Control control, KeyEventHandler handler) => control.KeyDown += handler;
    }
}
