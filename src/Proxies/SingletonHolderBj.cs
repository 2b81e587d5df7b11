using System.Windows.Forms;

namespace App
{
    // ListView.SelectedListViewItemCollection[int] (get)
    internal static class SingletonHolderBj
    {
        public static ListViewItem Invoke(ListView.SelectedListViewItemCollection items, int index) => items[index];
    }
}
