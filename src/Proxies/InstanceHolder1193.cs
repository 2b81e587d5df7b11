namespace App
{
    // decimal unary minus
    internal static class InstanceHolder1193
    {
        public static decimal Invoke(decimal value) => -value;
    }
}
