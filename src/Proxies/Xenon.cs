using System.Windows.Forms;

namespace App
{
    // Control.PerformLayout()
    internal static class Xenon
    {
        public static void Invoke(Control target) => target.PerformLayout();
    }
}
