using System.Windows.Forms;

namespace App
{
    // LabelEditEventArgs.Item (get)
    internal static class InstanceHolder79
    {
        public static int Invoke(LabelEditEventArgs target) => target.Item;
    }
}
