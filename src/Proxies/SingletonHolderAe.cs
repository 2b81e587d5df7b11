namespace App
{
    // string.Concat(params object[])
    internal static class SingletonHolderAe
    {
        public static string Call(object[] values) => string.Concat(values);
        public static string Execute(object[] values) => string.Concat(values);
        public static string Invoke(object[] values) => string.Concat(values);
    }
}
