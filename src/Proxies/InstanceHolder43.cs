using System.Windows.Forms;

namespace App
{
    // ComboBox.Text (set)
    internal static class InstanceHolder43
    {
        public static void Invoke(ComboBox comboBox, string value) => comboBox.Text = value;
        public static void Execute(ComboBox comboBox, string value) => comboBox.Text = value;
    }
}
