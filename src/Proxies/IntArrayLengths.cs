namespace App
{
    // int[] Length
    internal static class IntArrayLengths
    {
        public static nuint GetLength(int[] array) => (nuint)array.Length;
    }
}
