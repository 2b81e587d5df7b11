using System.Windows.Forms;

namespace App
{
    // ComboBox.ObjectCollection.Add(object)
    internal static class InstanceHolder1292
    {
        public static int Invoke(ComboBox.ObjectCollection items, object item) => items.Add(item);
        public static int Execute(ComboBox.ObjectCollection items, object item) => items.Add(item);
    }
}
