using System.Drawing;
using System.Windows.Forms;

namespace App
{
    // Control.MinimumSize (set)
    internal static class JadeForgeHolder
    {
        public static void Call(Control target, Size value) => target.MinimumSize = value;
    }
}
