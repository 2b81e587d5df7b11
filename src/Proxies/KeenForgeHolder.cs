using System.Windows.Forms;

namespace App
{
    // ListViewItem.Text (set)
    internal static class KeenForgeHolder
    {
        public static void Invoke(ListViewItem target, string value) => target.Text = value;
    }
}
