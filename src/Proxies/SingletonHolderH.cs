using System.Windows.Forms;

namespace App
{
    // Form.MinimizeBox (set)
    internal static class SingletonHolderH
    {
        public static void Call(Form target, bool value) => target.MinimizeBox = value;
        public static void Invoke(Form target, bool value) => target.MinimizeBox = value;
    }
}
