using System.Windows.Forms;

namespace App
{
    // ListViewItem.Text (get)
    internal static class DefaultHolder123
    {
        public static string Invoke(ListViewItem target) => target.Text;
    }
}
