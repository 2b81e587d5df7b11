using System.Windows.Forms;

namespace App
{
    // ComboBox[].Length
    internal static class ArrayLengthHolder
    {
        public static int GetLength(ComboBox[] array) => array.Length;
        public static int Invoke(ComboBox[] array) => array.Length;
    }
}
