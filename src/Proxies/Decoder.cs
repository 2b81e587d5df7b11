namespace App
{
    // new uint[n]
    internal static class Decoder
    {
        public static uint[] Decode(int length) => new uint[length];
        public static uint[] ReadUInts(int length) => new uint[length];
    }
}
