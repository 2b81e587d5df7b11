namespace App
{
    // Convert.ToSByte(decimal)
    internal static class InstanceHolder1062
    {
        public static sbyte Call(decimal value) => System.Convert.ToSByte(value);
        public static sbyte Run(decimal value) => System.Convert.ToSByte(value);
        public static sbyte Convert(decimal value) => System.Convert.ToSByte(value);
        public static sbyte InvokeStatic(decimal value) => System.Convert.ToSByte(value);
    }
}
