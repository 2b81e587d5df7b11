namespace App
{
    // string.Concat(string, string, string, string)
    internal static class InstanceHolder602
    {
        public static string Invoke(string first, string second, string third, string fourth) => string.Concat(first, second, third, fourth);
        public static string Call(string first, string second, string third, string fourth) => string.Concat(first, second, third, fourth);
        public static string Execute(string first, string second, string third, string fourth) => string.Concat(first, second, third, fourth);
    }
}
