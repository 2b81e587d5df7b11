using System;
using System.Windows.Forms;

namespace App
{
    // CheckBox.CheckedChanged (add)
    internal static class Gum
    {
        public static void Apply(CheckBox target, EventHandler handler) => target.CheckedChanged += handler;
    }
}
