using System.Windows.Forms;

namespace App
{
    // ToolTip.SetToolTip(Control, string)
    internal static class InstanceHolder077
    {
        public static void Apply(ToolTip target, Control control, string caption) => target.SetToolTip(control, caption);
        public static void Invoke(ToolTip target, Control control, string caption) => target.SetToolTip(control, caption);
    }
}
