using System.Windows.Forms;

namespace App
{
    // Form.HelpButton (set)
    internal static class InstanceHolder892
    {
        public static void Call(Form target, bool value) => target.HelpButton = value;
        public static void Invoke(Form target, bool value) => target.HelpButton = value;
    }
}
