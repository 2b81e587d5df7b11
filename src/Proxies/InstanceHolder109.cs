namespace App
{
    // string.Trim()
    internal static class InstanceHolder109
    {
        public static string Invoke(string value) => value.Trim();
        public static string Call(string value) => value.Trim();
    }
}
