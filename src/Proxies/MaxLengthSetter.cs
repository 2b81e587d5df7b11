using System.Windows.Forms;

namespace App
{
    // PictureBox.TabIndex (set)
    internal static class MaxLengthSetter
    {
        public static void Apply(PictureBox target, int value) => target.TabIndex = value;
    }
}
