namespace App
{
    // string.ToUpper()
    internal static class DefaultHolder64
    {
        public static string Invoke(string text) => text.ToUpper();
    }
}
