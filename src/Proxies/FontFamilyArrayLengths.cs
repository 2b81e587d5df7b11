using System.Drawing;

namespace App
{
    // FontFamily[].Length
    internal static class FontFamilyArrayLengths
    {
        public static int GetLength(FontFamily[] array) => array.Length;
    }
}
