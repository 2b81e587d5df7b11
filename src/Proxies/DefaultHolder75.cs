using System.Drawing;
using System.Windows.Forms;

namespace App
{
    // Control.Size (set)
    internal static class DefaultHolder75
    {
        public static void Apply(Control target, Size value) => target.Size = value;
        public static void Call(Control target, Size value) => target.Size = value;
        public static void Invoke(Control target, Size value) => target.Size = value;
    }
}
