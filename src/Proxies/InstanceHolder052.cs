namespace App
{
    // string.Insert(int, string)
    internal static class InstanceHolder052
    {
        public static string Invoke(string target, int startIndex, string value) => target.Insert(startIndex, value);
    }
}
