using System.Windows.Forms;

namespace App
{
    // ToolStripMenuItem.Checked (set)
    internal static class InstanceHolder117
    {
        public static void Invoke(ToolStripMenuItem item, bool value) => item.Checked = value;
    }
}
