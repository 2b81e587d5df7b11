using System.Drawing;
using System.Windows.Forms;

namespace App
{
    // Form.ClientSize (set)
    internal static class InstanceHolder862
    {
        public static void Call(Form target, Size value) => target.ClientSize = value;
        public static void Invoke(Form target, Size value) => target.ClientSize = value;
    }
}
