using System.Drawing;

namespace App
{
    // Color == Color
    internal static class InstanceHolder45
    {
        public static bool Invoke(Color left, Color right) => left == right;
    }
}
