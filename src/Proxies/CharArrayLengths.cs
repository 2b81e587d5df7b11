namespace App
{
    // char[].Length
    internal static class CharArrayLengths
    {
        public static int GetLength(char[] array) => array.Length;
    }
}
