using System.Windows.Forms;

namespace App
{
    // Control.Top (set)
    internal static class ServiceHolder84
    {
        public static void Call(Control target, int value) => target.Top = value;
        public static void Invoke(Control target, int value) => target.Top = value;
    }
}
