using System.Drawing;

namespace App
{
    // Size.Height (get)
    internal static class SingletonHolderAa
    {
        public static int Invoke(ref Size size) => size.Height;
    }
}
