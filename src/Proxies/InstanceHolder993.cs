using System.Windows.Forms;

namespace App
{
    // ListControl.FormattingEnabled (set)
    internal static class InstanceHolder993
    {
        public static void Apply(ListControl target, bool value) => target.FormattingEnabled = value;
        public static void Invoke(ListControl target, bool value) => target.FormattingEnabled = value;
    }
}
