using System.Windows.Forms;

namespace App
{
    // ListView.ListViewItemCollection.Clear()
    internal static class InstanceHolder97
    {
        public static void Invoke(ListView.ListViewItemCollection target) => target.Clear();
    }
}
