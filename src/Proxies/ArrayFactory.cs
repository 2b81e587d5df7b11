namespace App
{
    // new object[n]
    internal static class ArrayFactory
    {
        public static object[] Create(int length) => new object[length];
        public static object[] CreateObjectArray(int length) => new object[length];
        public static object[] CreateObjects(int length) => new object[length];
    }
}
