using System.Windows.Forms;

namespace App
{
    // new PictureBox[n]
    internal static class PictureBoxArrayFactory
    {
        public static PictureBox[] Create(int length) => new PictureBox[length];
    }
}
