using System.Drawing;

namespace App
{
    // new Font(string, float, FontStyle, GraphicsUnit, byte)
    internal static class InstanceHolder802
    {
        public static Font Call(string familyName, float emSize, FontStyle style, GraphicsUnit unit, byte gdiCharSet) => new Font(familyName, emSize, style, unit, gdiCharSet);
        public static Font Invoke(string familyName, float emSize, FontStyle style, GraphicsUnit unit, byte gdiCharSet) => new Font(familyName, emSize, style, unit, gdiCharSet);
    }
}
