using System.Windows.Forms;

namespace App
{
    // ListView.SelectedItems (get)
    internal static class IvoryAnchorHolder
    {
        public static ListView.SelectedListViewItemCollection Invoke(ListView target) => target.SelectedItems;
    }
}
