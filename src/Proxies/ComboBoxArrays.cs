using System.Windows.Forms;

namespace App
{
    // new ComboBox[n]
    internal static class ComboBoxArrays
    {
        public static ComboBox[] CreateComboBoxes(int length) => new ComboBox[length];
    }
}
