using System.Windows.Forms;

namespace App
{
    // ComboBox.DropDownStyle (set)
    internal static class InstanceHolder004
    {
        public static void Apply(ComboBox target, ComboBoxStyle value) => target.DropDownStyle = value;
        public static void Invoke(ComboBox target, ComboBoxStyle value) => target.DropDownStyle = value;
    }
}
