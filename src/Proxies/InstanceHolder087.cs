using System.Windows.Forms;

namespace App
{
    // ListViewItem.Selected (set)
    internal static class InstanceHolder087
    {
        public static void Invoke(ListViewItem target, bool value) => target.Selected = value;
    }
}
