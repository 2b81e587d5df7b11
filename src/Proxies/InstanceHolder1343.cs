using System.Windows.Forms;

namespace App
{
    // Form.Activate()
    internal static class InstanceHolder1343
    {
        public static void Invoke(Form form) => form.Activate();
        public static void Call(Form form) => form.Activate();
    }
}
