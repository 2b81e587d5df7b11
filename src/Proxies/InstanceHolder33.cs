using System.Drawing;
using System.Windows.Forms;

namespace App
{
    // PictureBox.Image (get)
    internal static class InstanceHolder33
    {
        public static Image Invoke(PictureBox pictureBox) => pictureBox.Image;
    }
}
