namespace App
{
    // double.Parse(string)
    internal static class InstanceHolder1110
    {
        public static double Call(string value) => double.Parse(value);
    }
}
