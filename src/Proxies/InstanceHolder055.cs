using System.Windows.Forms;

namespace App
{
    // Cursors.Cross (get)
    internal static class InstanceHolder055
    {
        public static Cursor Execute() => Cursors.Cross;
        public static Cursor Invoke() => Cursors.Cross;
    }
}
