namespace App
{
    // decimal implicit conversion from byte
    internal static class InstanceHolder1112
    {
        public static decimal Invoke(byte value) => value;
        public static decimal Call(byte value) => value;
    }
}
