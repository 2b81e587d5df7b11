namespace App
{
    // string[] length (ldlen)
    internal static class StringArrayLengths
    {
        public static ulong GetLength(string[] values) => (ulong)values.Length;
    }
}
