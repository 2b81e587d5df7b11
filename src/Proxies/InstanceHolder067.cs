namespace App
{
    // string.Substring(int, int)
    internal static class InstanceHolder067
    {
        public static string Call(string target, int startIndex, int length) => target.Substring(startIndex, length);
        public static string Invoke(string target, int startIndex, int length) => target.Substring(startIndex, length);
    }
}
