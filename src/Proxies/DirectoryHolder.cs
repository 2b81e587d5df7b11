using System.Windows.Forms;

namespace App
{
    // ListControl.FormattingEnabled (set)
    internal static class DirectoryHolder
    {
        public static void Apply(ListControl target, bool value) => target.FormattingEnabled = value;
    }
}
