using System.Windows.Forms;

namespace App
{
    // ComboBox[].Length
    internal static class ComboBoxArrayLengths
    {
        public static int GetLength(ComboBox[] array) => array.Length;
    }
}
