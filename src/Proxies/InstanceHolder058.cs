using System.Windows.Forms;

namespace App
{
    // Form.ShowIcon (set)
    internal static class InstanceHolder058
    {
        public static void Call(Form target, bool value) => target.ShowIcon = value;
        public static void Invoke(Form target, bool value) => target.ShowIcon = value;
    }
}
