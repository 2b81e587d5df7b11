using System.Drawing;

namespace App
{
    // Color.LightGreen (get)
    internal static class InstanceHolder713
    {
        public static Color Invoke() => Color.LightGreen;
    }
}
