using System.ComponentModel;
using System.Windows.Forms;

namespace App
{
    // Form.HelpButtonClicked (add)
    internal static class InstanceHolder85
    {
        public static void Call(Form target, CancelEventHandler handler) => target.HelpButtonClicked += handler;
        public static void Invoke(Form target, CancelEventHandler handler) => target.HelpButtonClicked += handler;
    }
}
