using System.Windows.Forms;

namespace App
{
    // Form.MdiParent (set)
    internal static class InstanceHolder68
    {
        public static void Call(Form target, Form value) => target.MdiParent = value;
    }
}
