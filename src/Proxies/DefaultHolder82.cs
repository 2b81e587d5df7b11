using System.Windows.Forms;

namespace App
{
    // Control.AutoSize (set)
    internal static class DefaultHolder82
    {
        public static void Apply(Control target, bool value) => target.AutoSize = value;
        public static void Call(Control target, bool value) => target.AutoSize = value;
        public static void Invoke(Control target, bool value) => target.AutoSize = value;
    }
}
