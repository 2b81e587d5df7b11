namespace App
{
    // string.Replace(string, string)
    internal static class SingletonHolderX
    {
        public static string Call(string text, string oldValue, string newValue) => text.Replace(oldValue, newValue);
        public static string Invoke(string text, string oldValue, string newValue) => text.Replace(oldValue, newValue);
    }
}
