using System.Windows.Forms;

namespace App
{
    // new ListViewItem()
    internal static class InstanceHolder107
    {
        public static ListViewItem InvokeStatic() => new ListViewItem();
    }
}
