using System;
using System.Windows.Forms;

namespace App
{
    // Control.TextChanged (add)
    internal static class InstanceHolder343
    {
        public static void Apply(Control control, EventHandler handler) => control.TextChanged += handler;
    }
}
