namespace App
{
    // string.Concat(string, string, string)
    internal static class CoralCedarHolder
    {
        public static string Call(string first, string second, string third) => string.Concat(first, second, third);
        public static string Execute(string first, string second, string third) => string.Concat(first, second, third);
        public static string Invoke(string first, string second, string third) => string.Concat(first, second, third);
    }
}
