namespace App
{
    // string.Contains(string)
    internal static class InstanceHolder002
    {
        public static bool Invoke(string target, string value) => target.Contains(value);
    }
}
