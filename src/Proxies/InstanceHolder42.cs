namespace App
{
    // decimal > decimal
    internal static class InstanceHolder42
    {
        public static bool Invoke(decimal left, decimal right) => left > right;
        public static bool Execute(decimal left, decimal right) => left > right;
        public static bool Apply(decimal left, decimal right) => left > right;
    }
}
