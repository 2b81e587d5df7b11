using System.Windows.Forms;

namespace App
{
    // ListViewItem.Checked (set)
    internal static class InstanceHolder087
    {
        public static void Invoke(ListViewItem target, bool value) => target.Checked = value;
    }
}
