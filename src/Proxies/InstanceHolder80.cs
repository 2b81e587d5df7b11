using System.Drawing;

namespace App
{
    // Rectangle.Bottom (get)
    internal static class InstanceHolder80
    {
        public static int Call(ref Rectangle target) => target.Bottom;
    }
}
