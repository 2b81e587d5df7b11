using System.Drawing;

namespace App
{
    // Rectangle.Right (get)
    internal static class InstanceHolder141
    {
        public static int Call(ref Rectangle rectangle) => rectangle.Right;
    }
}
