using System.Drawing;
using System.Windows.Forms;

namespace App
{
    // Control.Font (set)
    internal static class InstanceHolder119
    {
        public static void Invoke(Control control, Font font) => control.Font = font;
        public static void Call(Control control, Font font) => control.Font = font;
        public static void Apply(Control control, Font font) => control.Font = font;
    }
}
