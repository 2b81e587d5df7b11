using System.Windows.Forms;

namespace App
{
    // Control.MouseButtons (get)
    internal static class InstanceHolder362
    {
        public static MouseButtons Invoke() => Control.MouseButtons;
        public static MouseButtons Call() => Control.MouseButtons;
    }
}
