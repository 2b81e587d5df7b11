using System;
using System.Windows.Forms;

namespace App
{
    // Control.Click (add)
    internal static class QueueHolder
    {
        public static void Apply(Control target, EventHandler handler) => target.Click += handler;
    }
}
