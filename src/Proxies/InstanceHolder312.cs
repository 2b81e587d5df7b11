namespace App
{
    // decimal >= decimal
    internal static class InstanceHolder312
    {
        public static bool Invoke(decimal left, decimal right) => left >= right;
    }
}
