using System.Windows.Forms;

namespace App
{
    // ListViewItem.BeginEdit()
    internal static class InstanceHolder732
    {
        public static void Invoke(ListViewItem target) => target.BeginEdit();
    }
}
