namespace App
{
    // explicit conversion decimal to double
    internal static class JadeJuniperHolder
    {
        public static double Apply(decimal value) => (double)value;
        public static double Call(decimal value) => (double)value;
        public static double c6c7ea85c54df8debaa8c1a12b508a1d0(decimal value) => (double)value;
    }
}
