using System.Windows.Forms;

namespace App
{
    // Form.ShowIcon (set)
    internal static class ControlBoxSetter
    {
        public static void Invoke(Form target, bool value) => target.ShowIcon = value;
    }
}
