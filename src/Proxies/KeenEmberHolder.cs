namespace App
{
    // new string(char[])
    internal static class KeenEmberHolder
    {
        public static string Invoke(char[] value) => new string(value);
    }
}
