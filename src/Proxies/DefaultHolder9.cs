using System.Drawing;
using System.Windows.Forms;

namespace App
{
    // ListViewItem.BackColor (set)
    internal static class DefaultHolder9
    {
        public static void Call(ListViewItem target, Color value) => target.BackColor = value;
    }
}
