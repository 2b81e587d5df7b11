using System.Windows.Forms;

namespace App
{
    // ToolStripItem.Enabled (set)
    internal static class GildedAnchorHolder
    {
        public static void Invoke(ToolStripItem target, bool value) => target.Enabled = value;
    }
}
