namespace App
{
    // String.LastIndexOf(string)
    internal static class InstanceHolder83
    {
        public static int Call(string target, string value) => target.LastIndexOf(value);
        public static int Invoke(string target, string value) => target.LastIndexOf(value);
    }
}
