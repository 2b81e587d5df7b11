using System.Windows.Forms;

namespace App
{
    // Control[].Length
    internal static class ArrayHelper
    {
        public static int GetLength(Control[] array) => array.Length;
    }
}
