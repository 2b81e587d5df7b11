using System.Windows.Forms;

namespace App
{
    // ListViewItem.ToolTipText (set)
    internal static class InstanceHolder07
    {
        public static void Call(ListViewItem target, string value) => target.ToolTipText = value;
    }
}
