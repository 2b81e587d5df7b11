namespace App
{
    // string.ToCharArray()
    internal static class InstanceHolder070
    {
        public static char[] Apply(string target) => target.ToCharArray();
        public static char[] Call(string target) => target.ToCharArray();
    }
}
