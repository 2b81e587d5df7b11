namespace App
{
    // string.IndexOf(string)
    internal static class DefaultHolder128
    {
        public static int Call(string text, string value) => text.IndexOf(value);
        public static int Invoke(string text, string value) => text.IndexOf(value);
    }
}
