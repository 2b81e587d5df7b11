namespace App
{
    // default(decimal) into a variable (initobj: value = 0m)
    internal static class DecimalZeroing
    {
        public static void ResetDecimal(ref decimal value) => value = default;
    }
}
