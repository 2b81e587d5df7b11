using System.Windows.Forms;

namespace App
{
    // Control.ControlCollection.Add(Control)
    internal static class InstanceHolder273
    {
        public static void Invoke(Control.ControlCollection controls, Control control) => controls.Add(control);
        public static void Call(Control.ControlCollection controls, Control control) => controls.Add(control);
        public static void Apply(Control.ControlCollection controls, Control control) => controls.Add(control);
    }
}
