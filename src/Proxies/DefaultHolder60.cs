using System;
using System.Windows.Forms;

namespace App
{
    // NumericUpDown.ValueChanged (add)
    internal static class DefaultHolder60
    {
        public static void Apply(NumericUpDown target, EventHandler handler) => target.ValueChanged += handler;
        public static void Invoke(NumericUpDown target, EventHandler handler) => target.ValueChanged += handler;
    }
}
