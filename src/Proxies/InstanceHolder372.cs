using System.Globalization;

namespace App
{
    // CultureInfo.CurrentCulture (get)
    internal static class InstanceHolder372
    {
        public static CultureInfo Call() => CultureInfo.CurrentCulture;
    }
}
