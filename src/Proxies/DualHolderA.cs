using System.Windows.Forms;

namespace App
{
    // Control.SuspendLayout()
    internal static class DualHolderA
    {
        public static void Apply(Control target) => target.SuspendLayout();
        public static void Call(Control target) => target.SuspendLayout();
        public static void Invoke(Control target) => target.SuspendLayout();
    }
}
