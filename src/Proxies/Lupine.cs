using System.Drawing;

namespace App
{
    // Color.White (get); designer BackColor of the colour swatches, replaced at run time
    internal static class Lupine
    {
        public static Color Invoke() => Color.White;
    }
}
