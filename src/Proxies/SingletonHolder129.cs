using System.Windows.Forms;

namespace App
{
    // PictureBox.BorderStyle (set)
    internal static class SingletonHolder129
    {
        public static void Apply(PictureBox target, BorderStyle value) => target.BorderStyle = value;
    }
}
