using System.Drawing;

namespace App
{
    // Graphics.DrawRectangle(Pen, int, int, int, int)
    internal static class InstanceHolder352
    {
        public static void Call(Graphics graphics, Pen pen, int x, int y, int width, int height) => graphics.DrawRectangle(pen, x, y, width, height);
    }
}
