using System.Windows.Forms;

namespace App
{
    // Control.Enabled (set)
    internal static class LunarLanternHolder
    {
        public static void Apply(Control target, bool value) => target.Enabled = value;
        public static void Invoke(Control target, bool value) => target.Enabled = value;
        public static void SetEnabled(Control target, bool value) => target.Enabled = value;
    }
}
