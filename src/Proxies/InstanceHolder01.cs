namespace App
{
    // string.Concat(object, object, object)
    internal static class InstanceHolder01
    {
        public static string Execute(object arg0, object arg1, object arg2) => string.Concat(arg0, arg1, arg2);
        public static string Invoke(object arg0, object arg1, object arg2) => string.Concat(arg0, arg1, arg2);
    }
}
