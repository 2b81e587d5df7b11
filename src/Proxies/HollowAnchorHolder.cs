using System;
using System.Windows.Forms;

namespace App
{
    // Control.TextChanged (add)
    internal static class HollowAnchorHolder
    {
        public static void Invoke(Control target, EventHandler handler) => target.TextChanged += handler;
    }
}
