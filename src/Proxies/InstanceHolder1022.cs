using System.Windows.Forms;

namespace App
{
    // ComboBox.SelectedItem (get)
    internal static class InstanceHolder1022
    {
        public static object Invoke(ComboBox target) => target.SelectedItem;
        public static object c15f72611b09a558e9c9770385a3512ae(ComboBox target) => target.SelectedItem;
    }
}
