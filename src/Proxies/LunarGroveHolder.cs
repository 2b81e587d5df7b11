using System.Windows.Forms;

namespace App
{
    // ListView.SelectedListViewItemCollection.Count (get)
    internal static class LunarGroveHolder
    {
        public static int Invoke(ListView.SelectedListViewItemCollection items) => items.Count;
    }
}
