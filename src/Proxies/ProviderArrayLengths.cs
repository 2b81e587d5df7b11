namespace App
{
    // array length (ldlen) of a record array
    internal static class ProviderArrayLengths
    {
        public static ulong GetLength<T>(T[] values) => (ulong)values.Length;
    }
}
