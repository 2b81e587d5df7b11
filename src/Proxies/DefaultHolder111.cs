using System.Windows.Forms;

namespace App
{
    // ComboBox.ObjectCollection.AddRange(object[])
    internal static class DefaultHolder111
    {
        public static void Invoke(ComboBox.ObjectCollection items, object[] values) => items.AddRange(values);
    }
}
