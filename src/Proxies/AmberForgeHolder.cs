using System.Windows.Forms;

namespace App
{
    // GroupBox.TabStop (set)
    internal static class AmberForgeHolder
    {
        public static void Apply(GroupBox target, bool value) => target.TabStop = value;
        public static void Invoke(GroupBox target, bool value) => target.TabStop = value;
    }
}
