using System.Windows.Forms;

namespace App
{
    // PictureBox.TabIndex (set)
    internal static class DefaultHolder32
    {
        public static void Apply(PictureBox target, int value) => target.TabIndex = value;
        public static void Invoke(PictureBox target, int value) => target.TabIndex = value;
    }
}
