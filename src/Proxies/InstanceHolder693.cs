using System.Drawing;

namespace App
{
    // Rectangle.Top (get)
    internal static class InstanceHolder693
    {
        public static int Call(ref Rectangle target) => target.Top;
    }
}
