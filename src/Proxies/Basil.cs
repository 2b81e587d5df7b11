using System.Windows.Forms;

namespace App
{
    // new PictureBox()
    internal static class Basil
    {
        public static PictureBox Invoke() => new PictureBox();
    }
}
