using System.Windows.Forms;

namespace App
{
    // Cursors.AppStarting (get)
    internal static class SingletonHolderBg
    {
        public static Cursor Invoke() => Cursors.AppStarting;
    }
}
