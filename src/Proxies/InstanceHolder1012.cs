using System.Windows.Forms;

namespace App
{
    // ListViewItem.ImageKey (set)
    internal static class InstanceHolder1012
    {
        public static void Invoke(ListViewItem target, string value) => target.ImageKey = value;
    }
}
