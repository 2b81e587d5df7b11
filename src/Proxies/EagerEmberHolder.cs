namespace App
{
    // string.Format(string, object)
    internal static class EagerEmberHolder
    {
        public static string Call(string format, object arg0) => string.Format(format, arg0);
        public static string Execute(string format, object arg0) => string.Format(format, arg0);
    }
}
