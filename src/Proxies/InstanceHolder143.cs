namespace App
{
    // decimal explicit conversion from double
    internal static class InstanceHolder143
    {
        public static decimal Call(double value) => (decimal)value;
    }
}
