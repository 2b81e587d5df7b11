using System.Windows.Forms;

namespace App
{
    // Control.Height (set)
    internal static class InstanceHolder47
    {
        public static void Invoke(Control control, int value) => control.Height = value;
        public static void Call(Control control, int value) => control.Height = value;
    }
}
