using System.Drawing;

namespace App
{
    // Color.Blue (get)
    internal static class GildedBeaconHolder
    {
        public static Color Invoke() => Color.Blue;
    }
}
