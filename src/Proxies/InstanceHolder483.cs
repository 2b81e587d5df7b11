namespace App
{
    // decimal < decimal
    internal static class InstanceHolder483
    {
        public static bool Invoke(decimal left, decimal right) => left < right;
        public static bool Call(decimal left, decimal right) => left < right;
        public static bool Execute(decimal left, decimal right) => left < right;
    }
}
