namespace App
{
    // decimal * decimal
    internal static class InstanceHolder210
    {
        public static decimal Invoke(decimal left, decimal right) => left * right;
        public static decimal Apply(decimal left, decimal right) => left * right;
    }
}
