namespace App
{
    // string != string
    internal static class InstanceHolder252
    {
        public static bool Call(string left, string right) => left != right;
    }
}
