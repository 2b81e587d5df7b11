using System.Drawing;

namespace App
{
    // Color.Black (get)
    internal static class SingletonHolderBi
    {
        public static Color GetColor() => Color.Black;
        public static Color Invoke() => Color.Black;
    }
}
