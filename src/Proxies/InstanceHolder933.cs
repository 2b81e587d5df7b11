namespace App
{
    // Decimal.ToString(string)
    internal static class InstanceHolder933
    {
        public static string Invoke(ref decimal target, string format) => target.ToString(format);
    }
}
