using System.Windows.Forms;

namespace App
{
    // Form.MaximizeBox (set)
    internal static class EagerForgeHolder
    {
        public static void Call(Form target, bool value) => target.MaximizeBox = value;
        public static void Invoke(Form target, bool value) => target.MaximizeBox = value;
    }
}
