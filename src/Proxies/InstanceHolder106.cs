using System;
using System.Windows.Forms;

namespace App
{
    // CheckBox.CheckedChanged (add)
    internal static class InstanceHolder106
    {
        public static void Invoke(CheckBox target, EventHandler handler) => target.CheckedChanged += handler;
        public static void Apply(CheckBox target, EventHandler handler) => target.CheckedChanged += handler;
    }
}
