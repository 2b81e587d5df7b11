using System.Windows.Forms;

namespace App
{
    // ToolStripMenuItem.Checked (get)
    internal static class InstanceHolder793
    {
        public static bool Invoke(ToolStripMenuItem target) => target.Checked;
    }
}
