using System.Windows.Forms;

namespace App
{
    // Form.KeyPreview (set)
    internal static class InstanceHolder892
    {
        public static void Call(Form target, bool value) => target.KeyPreview = value;
        public static void Invoke(Form target, bool value) => target.KeyPreview = value;
    }
}
