using System.Windows.Forms;

namespace App
{
    // Control.Refresh()
    internal static class InstanceHolder58
    {
        public static void Invoke(Control control) => control.Refresh();
        public static void Call(Control control) => control.Refresh();
        public static void c15f72611b09a558e9c9770385a3512ae(Control control) => control.Refresh();
    }
}
