using System.Windows.Forms;

namespace App
{
    // Control.Focus()
    internal static class InstanceHolder069
    {
        public static bool Call(Control target) => target.Focus();
        public static bool Execute(Control target) => target.Focus();
        public static bool Invoke(Control target) => target.Focus();
        public static bool InvokeStatic(Control target) => target.Focus();
    }
}
