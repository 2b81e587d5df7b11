using System.Windows.Forms;

namespace App
{
    // ListView.ListViewItemCollection.Count (get)
    internal static class InstanceHolder079
    {
        public static int Invoke(ListView.ListViewItemCollection target) => target.Count;
    }
}
