using System.Collections;
using System.Windows.Forms;

namespace App
{
    // ListView.SelectedListViewItemCollection.GetEnumerator()
    internal static class SingletonHolderAc
    {
        public static IEnumerator Invoke(ListView.SelectedListViewItemCollection items) => items.GetEnumerator();
    }
}
