using System.Windows.Forms;

namespace App
{
    // ListViewItem.StateImageIndex (set)
    internal static class DefaultHolder90
    {
        public static void Call(ListViewItem target, int value) => target.StateImageIndex = value;
    }
}
