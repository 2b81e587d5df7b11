using System.Windows.Forms;

namespace App
{
    // Form.FormClosing (add)
    internal static class InstanceHolder121
    {
        public static void Invoke(Form form, FormClosingEventHandler handler) => form.FormClosing += handler;
    }
}
