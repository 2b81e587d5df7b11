using System.Windows.Forms;

namespace App
{
    // Control.Left (set)
    internal static class InstanceHolder068
    {
        public static void Call(Control target, int value) => target.Left = value;
        public static void Invoke(Control target, int value) => target.Left = value;
    }
}
