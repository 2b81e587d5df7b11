namespace App
{
    // string.Empty
    internal static class TextHolder51
    {
        public static string Label => string.Empty;
    }
}
