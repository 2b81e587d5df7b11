using System.Windows.Forms;

namespace App
{
    // KeyEventArgs.Handled (set)
    internal static class EagerAnchorHolder
    {
        public static void Apply(KeyEventArgs target, bool value) => target.Handled = value;
        public static void Call(KeyEventArgs target, bool value) => target.Handled = value;
        public static void Invoke(KeyEventArgs target, bool value) => target.Handled = value;
    }
}
