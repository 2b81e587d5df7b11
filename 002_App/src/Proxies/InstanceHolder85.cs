using System.ComponentModel;
using System.Windows.Forms;

namespace App
{
    // Form.Closing (add)
    internal static class InstanceHolder85
    {
        public static void Call(Form target, CancelEventHandler handler) => target.Closing += handler;
        public static void Invoke(Form target, CancelEventHandler handler) => target.Closing += handler;
    }
}
