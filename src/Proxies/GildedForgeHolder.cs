using System.Windows.Forms;

namespace App
{
    // PictureBox.TabStop (set)
    internal static class GildedForgeHolder
    {
        public static void Apply(PictureBox target, bool value) => target.TabStop = value;
        public static void Invoke(PictureBox target, bool value) => target.TabStop = value;
    }
}
