using System.Drawing;

namespace App
{
    // new Pen(Color, float)
    internal static class InstanceHolder412
    {
        public static Pen Invoke(Color color, float width) => new Pen(color, width);
    }
}
