using System.Windows.Forms;

namespace App
{
    // new PictureBox()
    internal static class InstanceHolder442
    {
        public static PictureBox Invoke() => new PictureBox();
        public static PictureBox Call() => new PictureBox();
    }
}
