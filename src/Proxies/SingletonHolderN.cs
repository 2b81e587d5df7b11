namespace App
{
    // string.Concat(object, object)
    internal static class SingletonHolderN
    {
        public static string Apply(object first, object second) => string.Concat(first, second);
        public static string Invoke(object first, object second) => string.Concat(first, second);
    }
}
