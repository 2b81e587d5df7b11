using System.Windows.Forms;

namespace App
{
    // Cursors.Default (get)
    internal static class InstanceHolder1043
    {
        public static Cursor Invoke() => Cursors.Default;
        public static Cursor Call() => Cursors.Default;
        public static Cursor Execute() => Cursors.Default;
    }
}
