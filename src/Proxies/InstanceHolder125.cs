using System.Windows.Forms;

namespace App
{
    // Form.FormBorderStyle (set)
    internal static class InstanceHolder125
    {
        public static void Invoke(Form form, FormBorderStyle value) => form.FormBorderStyle = value;
        public static void Call(Form form, FormBorderStyle value) => form.FormBorderStyle = value;
    }
}
