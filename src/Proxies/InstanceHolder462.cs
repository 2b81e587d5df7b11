namespace App
{
    // int.Parse(string)
    internal static class InstanceHolder462
    {
        public static int Call(string value) => int.Parse(value);
    }
}
