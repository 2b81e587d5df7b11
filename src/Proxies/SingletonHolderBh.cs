using System.Windows.Forms;

namespace App
{
    // ListView.ListViewItemCollection[int] (get)
    internal static class SingletonHolderBh
    {
        public static ListViewItem Invoke(ListView.ListViewItemCollection items, int index) => items[index];
    }
}
