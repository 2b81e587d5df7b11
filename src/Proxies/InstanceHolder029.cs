namespace App
{
    // explicit conversion float to decimal
    internal static class InstanceHolder029
    {
        public static decimal Call(float value) => (decimal)value;
        public static decimal Invoke(float value) => (decimal)value;
    }
}
