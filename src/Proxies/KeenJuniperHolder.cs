namespace App
{
    // explicit conversion decimal to ushort
    internal static class KeenJuniperHolder
    {
        public static ushort Apply(decimal value) => (ushort)value;
        public static ushort Call(decimal value) => (ushort)value;
        public static ushort c6c7ea85c54df8debaa8c1a12b508a1d0(decimal value) => (ushort)value;
    }
}
