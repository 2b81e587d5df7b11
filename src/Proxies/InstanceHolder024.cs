namespace App
{
    // decimal * decimal
    internal static class InstanceHolder024
    {
        public static decimal Invoke(decimal left, decimal right) => left * right;
    }
}
