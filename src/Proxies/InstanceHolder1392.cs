namespace App
{
    // string.IsNullOrEmpty(string)
    internal static class InstanceHolder1392
    {
        public static bool Invoke(string value) => string.IsNullOrEmpty(value);
        public static bool Call(string value) => string.IsNullOrEmpty(value);
    }
}
