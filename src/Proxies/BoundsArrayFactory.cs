namespace App
{
    // new int[n]
    internal static class BoundsArrayFactory
    {
        public static int[] Create(int length) => new int[length];
    }
}
