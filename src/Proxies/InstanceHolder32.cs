namespace App
{
    // double.ToString(string)
    internal static class InstanceHolder32
    {
        public static string Call(ref double value, string format) => value.ToString(format);
    }
}
