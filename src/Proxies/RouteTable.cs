using System.Windows.Forms;

namespace App
{
    // PictureBox.TabStop (set)
    internal static class RouteTable
    {
        public static void Apply(PictureBox target, bool value) => target.TabStop = value;
    }
}
