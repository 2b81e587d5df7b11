using System.Windows.Forms;

namespace App
{
    // Control.TabStop (set)
    internal static class InstanceHolder1232
    {
        public static void Call(Control control, bool value) => control.TabStop = value;
    }
}
