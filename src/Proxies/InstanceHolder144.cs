using System.Windows.Forms;

namespace App
{
    // Control.Anchor (set)
    internal static class InstanceHolder144
    {
        public static void Apply(Control control, AnchorStyles value) => control.Anchor = value;
    }
}
