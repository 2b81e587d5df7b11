using System.Drawing;

namespace App
{
    // Graphics.DpiY (get)
    internal static class HollowBeaconHolder
    {
        public static float Call(Graphics target) => target.DpiY;
    }
}
