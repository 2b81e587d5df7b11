using System.Windows.Forms;

namespace App
{
    // Control.SuspendLayout()
    internal static class AlertThresholds
    {
        public static void Invoke(Control target) => target.SuspendLayout();
    }
}
