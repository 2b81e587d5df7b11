using System.Drawing;
using System.Windows.Forms;

namespace App
{
    // Control.Location (set)
    internal static class DefaultHolder63
    {
        public static void Apply(Control target, Point value) => target.Location = value;
        public static void Call(Control target, Point value) => target.Location = value;
        public static void Invoke(Control target, Point value) => target.Location = value;
    }
}
