using System.Drawing;
using System.Windows.Forms;

namespace App
{
    // ListViewItem.BackColor (get)
    internal static class InstanceHolder001
    {
        public static Color Call(ListViewItem target) => target.BackColor;
    }
}
