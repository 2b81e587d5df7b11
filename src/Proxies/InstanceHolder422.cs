namespace App
{
    // string.Concat(string, string)
    internal static class InstanceHolder422
    {
        public static string Invoke(string first, string second) => string.Concat(first, second);
        public static string Call(string first, string second) => string.Concat(first, second);
        public static string Execute(string first, string second) => string.Concat(first, second);
    }
}
