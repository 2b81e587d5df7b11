using System.Drawing;

namespace App
{
    // Color.White (get)
    internal static class InstanceHolder842
    {
        public static Color Call() => Color.White;
        public static Color Invoke() => Color.White;
    }
}
