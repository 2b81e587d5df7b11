using System.Windows.Forms;

namespace App
{
    // ComboBox.Items (get)
    internal static class InstanceHolder99
    {
        public static ComboBox.ObjectCollection Execute(ComboBox target) => target.Items;
        public static ComboBox.ObjectCollection Invoke(ComboBox target) => target.Items;
    }
}
