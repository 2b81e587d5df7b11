using System;
using System.Windows.Forms;

namespace App
{
    // ComboBox.SelectedIndexChanged (add)
    internal static class InstanceHolder102
    {
        public static void Apply(ComboBox target, EventHandler handler) => target.SelectedIndexChanged += handler;
        public static void Invoke(ComboBox target, EventHandler handler) => target.SelectedIndexChanged += handler;
    }
}
