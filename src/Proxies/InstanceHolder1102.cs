namespace App
{
    // string.EndsWith(string)
    internal static class InstanceHolder1102
    {
        public static bool Call(string value, string suffix) => value.EndsWith(suffix);
    }
}
