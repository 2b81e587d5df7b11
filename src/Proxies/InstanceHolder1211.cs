using System.Drawing;
using System.Windows.Forms;

namespace App
{
    // Control.BackColor (get)
    internal static class InstanceHolder1211
    {
        public static Color Invoke(Control control) => control.BackColor;
        public static Color c15f72611b09a558e9c9770385a3512ae(Control control) => control.BackColor;
    }
}
