namespace App
{
    // decimal + decimal
    internal static class InstanceHolder1122
    {
        public static decimal Invoke(decimal left, decimal right) => left + right;
        public static decimal Call(decimal left, decimal right) => left + right;
        public static decimal Execute(decimal left, decimal right) => left + right;
        public static decimal Apply(decimal left, decimal right) => left + right;
    }
}
