using System.Drawing;

namespace App
{
    // Rectangle.Height (get)
    internal static class InstanceHolder672
    {
        public static int Invoke(ref Rectangle target) => target.Height;
    }
}
