using System;
using System.Windows.Forms;

namespace App
{
    // NumericUpDown.ValueChanged (add)
    internal static class Holder127
    {
        public static void Apply(NumericUpDown target, EventHandler handler) => target.ValueChanged += handler;
    }
}
