using System.Drawing;

namespace App
{
    // SystemColors.ControlText (get)
    internal static class InstanceHolder1413
    {
        public static Color Invoke() => SystemColors.ControlText;
        public static Color Call() => SystemColors.ControlText;
    }
}
