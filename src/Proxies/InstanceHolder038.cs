using System.Windows.Forms;

namespace App
{
    // Cursors.Hand (get)
    internal static class InstanceHolder038
    {
        public static Cursor Call() => Cursors.Hand;
        public static Cursor Invoke() => Cursors.Hand;
    }
}
