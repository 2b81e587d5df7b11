using System.Windows.Forms;

namespace App
{
    // Control.Hide()
    internal static class EagerDeltaHolder
    {
        public static void Apply(Control target) => target.Hide();
        public static void Call(Control target) => target.Hide();
        public static void Invoke(Control target) => target.Hide();
    }
}
