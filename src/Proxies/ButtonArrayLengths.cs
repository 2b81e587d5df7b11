using System.Windows.Forms;

namespace App
{
    // Button[].Length
    internal static class ButtonArrayLengths
    {
        public static int GetLength(Button[] array) => array.Length;
    }
}
