using System.Windows.Forms;

namespace App
{
    // ListViewItem.IndentCount (set)
    internal static class InstanceHolder037
    {
        public static void Invoke(ListViewItem target, int value) => target.IndentCount = value;
    }
}
