using System;
using System.Windows.Forms;

namespace App
{
    // Control.Click (add)
    internal static class InstanceHolder1272
    {
        public static void Invoke(Control control, EventHandler handler) => control.Click += handler;
        public static void Call(Control control, EventHandler handler) => control.Click += handler;
        public static void Apply(Control control, EventHandler handler) => control.Click += handler;
    }
}
