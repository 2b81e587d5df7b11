using System.Windows.Forms;

namespace App
{
    // ListView.ListViewItemCollection.Add(ListViewItem)
    internal static class DefaultHolder132
    {
        public static ListViewItem Invoke(ListView.ListViewItemCollection items, ListViewItem item) => items.Add(item);
    }
}
