using System.Windows.Forms;

namespace App
{
    // Form.ControlBox (set)
    internal static class InstanceHolder1422
    {
        public static void Invoke(Form form, bool value) => form.ControlBox = value;
        public static void Call(Form form, bool value) => form.ControlBox = value;
    }
}
