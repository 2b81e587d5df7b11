using System.Drawing;

namespace App
{
    // Rectangle.Left (get)
    internal static class InstanceHolder112
    {
        public static int Call(ref Rectangle rectangle) => rectangle.Left;
    }
}
