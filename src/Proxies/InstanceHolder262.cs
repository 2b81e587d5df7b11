namespace App
{
    // new decimal(int, int, int, bool, byte)
    internal static class InstanceHolder262
    {
        public static void Invoke(ref decimal target, int lo, int mid, int hi, bool isNegative, byte scale) => target = new decimal(lo, mid, hi, isNegative, scale);
    }
}
