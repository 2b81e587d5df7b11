using System.Drawing;
using System.Windows.Forms;

namespace App
{
    // Control.BackColor (set)
    internal static class InstanceHolder64
    {
        public static void Invoke(Control control, Color color) => control.BackColor = color;
        public static void Execute(Control control, Color color) => control.BackColor = color;
        public static void Apply(Control control, Color color) => control.BackColor = color;
        public static void c15f72611b09a558e9c9770385a3512ae(Control control, Color color) => control.BackColor = color;
    }
}
