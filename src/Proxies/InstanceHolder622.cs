namespace App
{
    // new decimal(int)
    internal static class InstanceHolder622
    {
        public static decimal Invoke(int value) => new decimal(value);
        public static decimal Execute(int value) => new decimal(value);
    }
}
