using System.Drawing;
using System.Windows.Forms;

namespace App
{
    // Control.ForeColor (set)
    internal static class InstanceHolder882
    {
        public static void Apply(Control target, Color value) => target.ForeColor = value;
        public static void Invoke(Control target, Color value) => target.ForeColor = value;
    }
}
