using System.Drawing;

namespace App
{
    // SystemColors.ControlDark (get)
    internal static class InstanceHolder87
    {
        public static Color GetValue() => SystemColors.ControlDark;
    }
}
