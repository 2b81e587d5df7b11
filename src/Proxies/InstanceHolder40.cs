namespace App
{
    // string.ToLower()
    internal static class InstanceHolder40
    {
        public static string Invoke(string value) => value.ToLower();
        public static string Call(string value) => value.ToLower();
    }
}
