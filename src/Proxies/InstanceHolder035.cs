using System.Drawing;

namespace App
{
    // Color.Red (get)
    internal static class InstanceHolder035
    {
        public static Color Call() => Color.Red;
        public static Color Invoke() => Color.Red;
    }
}
