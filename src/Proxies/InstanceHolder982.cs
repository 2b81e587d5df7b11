using System.Drawing;

namespace App
{
    // SystemColors.GrayText (get)
    internal static class InstanceHolder982
    {
        public static Color Invoke() => SystemColors.GrayText;
    }
}
