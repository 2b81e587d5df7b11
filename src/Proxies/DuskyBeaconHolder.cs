namespace App
{
    // decimal to byte (Decimal.op_Explicit)
    internal static class DuskyBeaconHolder
    {
        public static byte Call(decimal value) => (byte)value;
        public static byte Convert(decimal value) => (byte)value;
        public static byte InvokeStatic(decimal value) => (byte)value;
        public static byte Run(decimal value) => (byte)value;
        public static byte c6c7ea85c54df8debaa8c1a12b508a1d0(decimal value) => (byte)value;
    }
}
