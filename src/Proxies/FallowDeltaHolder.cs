using System.Drawing;

namespace App
{
    // Color.FromArgb(int)
    internal static class FallowDeltaHolder
    {
        public static Color Call(int argb) => Color.FromArgb(argb);
        public static Color Convert(int argb) => Color.FromArgb(argb);
        public static Color Invoke(int argb) => Color.FromArgb(argb);
        public static Color c6c7ea85c54df8debaa8c1a12b508a1d0(int argb) => Color.FromArgb(argb);
    }
}
