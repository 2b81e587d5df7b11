using System.Windows.Forms;

namespace App
{
    // Control.Text (set)
    internal static class EventBridge
    {
        public static void Apply(Control target, string value) => target.Text = value;
    }
}
