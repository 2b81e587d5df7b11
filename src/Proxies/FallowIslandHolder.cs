using System.Drawing;
using System.Windows.Forms;

namespace App
{
    // PictureBox.Image (set)
    internal static class FallowIslandHolder
    {
        public static void Invoke(PictureBox target, Image value) => target.Image = value;
    }
}
