namespace App
{
    // new string[n]
    internal static class StringArrays
    {
        public static string[] CreateStrings(int length) => new string[length];
    }
}
