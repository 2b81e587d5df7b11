using System.Drawing;
using System.Windows.Forms;

namespace App
{
    // Control.BackColor (set)
    internal static class PhaseHolder
    {
        public static void Apply(Control target, Color value) => target.BackColor = value;
    }
}
