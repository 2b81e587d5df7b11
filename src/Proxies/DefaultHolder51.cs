namespace App
{
    // object.ToString()
    internal static class DefaultHolder51
    {
        public static string Invoke(object value) => value.ToString();
        public static string c15f72611b09a558e9c9770385a3512ae(object value) => value.ToString();
    }
}
