using System.Drawing;

namespace App
{
    // Graphics.DpiX (get)
    internal static class InstanceHolder76
    {
        public static float Call(Graphics target) => target.DpiX;
    }
}
