using System.Windows.Forms;

namespace App
{
    // Control.ControlCollection.Add(Control)
    internal static class Turnip
    {
        public static void Apply(Control.ControlCollection controls, Control value) => controls.Add(value);
    }
}
