using System.Windows.Forms;

namespace App
{
    // Form.AcceptButton (set)
    internal static class InstanceHolder1042
    {
        public static void Invoke(Form form, IButtonControl button) => form.AcceptButton = button;
        public static void Call(Form form, IButtonControl button) => form.AcceptButton = button;
    }
}
