namespace App
{
    // string.Length (get)
    internal static class InstanceHolder592
    {
        public static int Invoke(string value) => value.Length;
        public static int Call(string value) => value.Length;
        public static int Run(string value) => value.Length;
    }
}
