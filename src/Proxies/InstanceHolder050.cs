namespace App
{
    // explicit conversion decimal to int
    internal static class InstanceHolder050
    {
        public static int Apply(decimal value) => (int)value;
        public static int Invoke(decimal value) => (int)value;
        public static int Run(decimal value) => (int)value;
    }
}
