using System.Drawing;

namespace App
{
    // SystemColors.Control (get)
    internal static class SingletonHolderG
    {
        public static Color GetValue() => SystemColors.Control;
    }
}
