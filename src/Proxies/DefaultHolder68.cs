using System.Windows.Forms;

namespace App
{
    // ListView.Items (get)
    internal static class DefaultHolder68
    {
        public static ListView.ListViewItemCollection Invoke(ListView target) => target.Items;
    }
}
