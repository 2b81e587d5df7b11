using System.Drawing;
using System.Windows.Forms;

namespace App
{
    // Control.CreateGraphics()
    internal static class DualHolderB
    {
        public static Graphics Call(Control target) => target.CreateGraphics();
        public static Graphics Invoke(Control target) => target.CreateGraphics();
    }
}
