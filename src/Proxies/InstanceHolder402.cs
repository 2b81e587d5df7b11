using System.Windows.Forms;

namespace App
{
    // Cursors.WaitCursor (get)
    internal static class InstanceHolder402
    {
        public static Cursor Invoke() => Cursors.WaitCursor;
        public static Cursor Call() => Cursors.WaitCursor;
        public static Cursor Execute() => Cursors.WaitCursor;
    }
}
