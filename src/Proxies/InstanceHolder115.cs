using System.Drawing;
using System.Windows.Forms;

namespace App
{
    // Screen.GetBounds(Control)
    internal static class InstanceHolder115
    {
        public static Rectangle Invoke(Control control) => Screen.GetBounds(control);
    }
}
