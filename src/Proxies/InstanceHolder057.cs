using System.Windows.Forms;

namespace App
{
    // Control.Show()
    internal static class InstanceHolder057
    {
        public static void Apply(Control target) => target.Show();
        public static void Call(Control target) => target.Show();
        public static void Invoke(Control target) => target.Show();
    }
}
