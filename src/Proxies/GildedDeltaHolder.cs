namespace App
{
    // string.IsNullOrWhiteSpace(string)
    internal static class GildedDeltaHolder
    {
        public static bool Invoke(string value) => string.IsNullOrWhiteSpace(value);
    }
}
