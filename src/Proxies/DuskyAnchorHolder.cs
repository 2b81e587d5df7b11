using System.Globalization;

namespace App
{
    // string.StartsWith(string, bool, CultureInfo)
    internal static class DuskyAnchorHolder
    {
        public static bool Invoke(string text, string value, bool ignoreCase, CultureInfo culture) => text.StartsWith(value, ignoreCase, culture);
    }
}
