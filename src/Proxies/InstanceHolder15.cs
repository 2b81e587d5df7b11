using System.Windows.Forms;

namespace App
{
    // Cursors.SizeAll (get)
    internal static class InstanceHolder15
    {
        public static Cursor Execute() => Cursors.SizeAll;
    }
}
