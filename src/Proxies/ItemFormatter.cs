using System.Windows.Forms;

namespace App
{
    // (ListViewItem) cast of an enumerator item
    internal static class ItemFormatter
    {
        public static ListViewItem Convert(object value) => (ListViewItem)value;
        public static ListViewItem Format(object value) => (ListViewItem)value;
    }
}
