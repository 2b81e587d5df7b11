using System.Windows.Forms;

namespace App
{
    // Control.IsDisposed (get)
    internal static class CoralEmberHolder
    {
        public static bool Call(Control target) => target.IsDisposed;
        public static bool Invoke(Control target) => target.IsDisposed;
        public static bool Run(Control target) => target.IsDisposed;
    }
}
