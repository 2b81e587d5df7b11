using System.Windows.Forms;

namespace App
{
    // Control.Visible (get)
    internal static class InstanceHolder046
    {
        public static bool Call(Control target) => target.Visible;
        public static bool Execute(Control target) => target.Visible;
        public static bool Invoke(Control target) => target.Visible;
    }
}
