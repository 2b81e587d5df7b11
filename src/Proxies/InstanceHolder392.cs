using System.Windows.Forms;

namespace App
{
    // Form.StartPosition (set)
    internal static class InstanceHolder392
    {
        public static void Invoke(Form form, FormStartPosition value) => form.StartPosition = value;
        public static void Call(Form form, FormStartPosition value) => form.StartPosition = value;
    }
}
