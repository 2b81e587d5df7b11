using System.Windows.Forms;

namespace App
{
    // Form.DialogResult (set)
    internal static class InstanceHolder006
    {
        public static void Invoke(Form target, DialogResult value) => target.DialogResult = value;
    }
}
