namespace App
{
    // String.Compare(string, string, bool)
    internal static class JadeBeaconHolder
    {
        public static int Invoke(string strA, string strB, bool ignoreCase) => string.Compare(strA, strB, ignoreCase);
    }
}
