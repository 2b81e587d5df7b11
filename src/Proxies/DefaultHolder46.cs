using System.Drawing;
using System.Windows.Forms;

namespace App
{
    // ListViewItem.ForeColor (set)
    internal static class DefaultHolder46
    {
        public static void Call(ListViewItem target, Color value) => target.ForeColor = value;
    }
}
