namespace App
{
    // string.Concat(string[])
    internal static class FallowCedarHolder
    {
        public static string Invoke(string[] values) => string.Concat(values);
    }
}
