using System.Drawing;

namespace App
{
    // SystemColors.Window (get)
    internal static class InstanceHolder1252
    {
        public static Color Invoke() => SystemColors.Window;
    }
}
