using System.Windows.Forms;

namespace App
{
    // Control.Visible (set)
    internal static class KeenIslandHolder
    {
        public static void Invoke(Control target, bool value) => target.Visible = value;
        public static void SetVisible(Control target, bool value) => target.Visible = value;
        public static void c15f72611b09a558e9c9770385a3512ae(Control target, bool value) => target.Visible = value;
    }
}
