using System.Globalization;

namespace App
{
    // CultureInfo.Name (get)
    internal static class InstanceHolder082
    {
        public static string Invoke(CultureInfo target) => target.Name;
    }
}
