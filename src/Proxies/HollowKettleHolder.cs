namespace App
{
    // string.Empty (field)
    internal static class HollowKettleHolder
    {
        public static string CachedValue => string.Empty;
    }
}
