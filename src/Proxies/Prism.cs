using System.Windows.Forms;

namespace App
{
    // ComboBox.DropDownStyle (set)
    internal static class Prism
    {
        public static void Apply(ComboBox target, ComboBoxStyle value) => target.DropDownStyle = value;
    }
}
