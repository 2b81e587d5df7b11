using System.Windows.Forms;

namespace App
{
    // Form.ShowInTaskbar (set)
    internal static class InstanceHolder09
    {
        public static void Call(Form target, bool value) => target.ShowInTaskbar = value;
        public static void Invoke(Form target, bool value) => target.ShowInTaskbar = value;
    }
}
