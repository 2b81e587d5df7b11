using System;
using System.Windows.Forms;

namespace App
{
    // ComboBox.SelectedIndexChanged (add)
    internal static class SingletonHolder063
    {
        public static void Apply(ComboBox target, EventHandler handler) => target.SelectedIndexChanged += handler;
    }
}
