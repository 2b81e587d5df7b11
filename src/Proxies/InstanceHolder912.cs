namespace App
{
    // Int32.ToString()
    internal static class InstanceHolder912
    {
        public static string Invoke(ref int target) => target.ToString();
        public static string InvokeStatic(ref int target) => target.ToString();
    }
}
