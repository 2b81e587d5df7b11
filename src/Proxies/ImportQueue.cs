using System.Windows.Forms;

namespace App
{
    // ToolTip.SetToolTip(Control, string)
    internal static class ImportQueue
    {
        public static void Apply(ToolTip target, Control control, string caption) => target.SetToolTip(control, caption);
    }
}
