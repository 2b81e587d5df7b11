using System.Windows.Forms;

namespace App
{
    // PictureBox.BorderStyle (set)
    internal static class DefaultHolder13
    {
        public static void Apply(PictureBox target, BorderStyle value) => target.BorderStyle = value;
        public static void Invoke(PictureBox target, BorderStyle value) => target.BorderStyle = value;
    }
}
