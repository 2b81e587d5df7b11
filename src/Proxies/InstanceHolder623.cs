using System.Drawing;

namespace App
{
    // Size.Width (get)
    internal static class InstanceHolder623
    {
        public static int Invoke(ref Size size) => size.Width;
    }
}
