namespace App
{
    // string.Substring(int)
    internal static class BriskHarborHolder
    {
        public static string Call(string text, int startIndex) => text.Substring(startIndex);
        public static string Invoke(string text, int startIndex) => text.Substring(startIndex);
    }
}
