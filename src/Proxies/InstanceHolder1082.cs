using System.Windows.Forms;

namespace App
{
    // ListViewItem.ListView (get)
    internal static class InstanceHolder1082
    {
        public static ListView Invoke(ListViewItem item) => item.ListView;
    }
}
