using System.Windows.Forms;

namespace App
{
    // Form.CancelButton (set)
    internal static class InstanceHolder1073
    {
        public static void Invoke(Form form, IButtonControl button) => form.CancelButton = button;
        public static void Call(Form form, IButtonControl button) => form.CancelButton = button;
    }
}
