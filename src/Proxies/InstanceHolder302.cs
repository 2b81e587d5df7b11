using System.Drawing;

namespace App
{
    // FontFamily.IsStyleAvailable(FontStyle)
    internal static class InstanceHolder302
    {
        public static bool Call(FontFamily family, FontStyle style) => family.IsStyleAvailable(style);
    }
}
