namespace App
{
    // decimal != decimal
    internal static class InstanceHolder1393
    {
        public static bool Invoke(decimal left, decimal right) => left != right;
    }
}
