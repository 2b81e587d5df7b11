namespace App
{
    // String.LastIndexOf(char)
    internal static class InstanceHolder73
    {
        public static int Invoke(string target, char value) => target.LastIndexOf(value);
    }
}
