namespace App
{
    // object.Equals(object)
    internal static class DefaultHolder88
    {
        public static bool Get(object target, object other) => target.Equals(other);
    }
}
