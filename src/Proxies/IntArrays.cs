namespace App
{
    // new int[n]
    internal static class IntArrays
    {
        public static int[] CreateInts(int length) => new int[length];
    }
}
