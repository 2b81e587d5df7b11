namespace App
{
    // uint.ToString()
    internal static class InstanceHolder410
    {
        public static string Invoke(ref uint value) => value.ToString();
    }
}
