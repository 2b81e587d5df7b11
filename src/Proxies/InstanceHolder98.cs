using System.Windows.Forms;

namespace App
{
    // Control.Controls (get)
    internal static class InstanceHolder98
    {
        public static Control.ControlCollection Apply(Control target) => target.Controls;
        public static Control.ControlCollection Call(Control target) => target.Controls;
        public static Control.ControlCollection Invoke(Control target) => target.Controls;
    }
}
