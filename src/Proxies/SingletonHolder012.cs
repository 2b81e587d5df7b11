using System.Windows.Forms;

namespace App
{
    // Cursors.Hand (get)
    internal static class SingletonHolder012
    {
        public static Cursor Invoke() => Cursors.Hand;
    }
}
