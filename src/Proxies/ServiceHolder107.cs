using System.Windows.Forms;

namespace App
{
    // Control.Width (set)
    internal static class ServiceHolder107
    {
        public static void Call(Control target, int value) => target.Width = value;
        public static void Invoke(Control target, int value) => target.Width = value;
    }
}
