using System.Windows.Forms;

namespace App
{
    // Control.PerformLayout()
    internal static class BriskIslandHolder
    {
        public static void Apply(Control target) => target.PerformLayout();
        public static void Call(Control target) => target.PerformLayout();
        public static void Invoke(Control target) => target.PerformLayout();
    }
}
