namespace App
{
    // decimal <= decimal (Decimal.op_LessThanOrEqual)
    internal static class DuskyCedarHolder
    {
        public static bool Apply(decimal left, decimal right) => left <= right;
    }
}
