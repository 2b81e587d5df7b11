namespace App
{
    // decimal explicit conversion from int
    internal static class InstanceHolder1222
    {
        public static decimal Invoke(int value) => (decimal)value;
        public static decimal Execute(int value) => (decimal)value;
        public static decimal Run(int value) => (decimal)value;
    }
}
