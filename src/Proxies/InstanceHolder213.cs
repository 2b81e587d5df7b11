using System.Drawing;
using System.Windows.Forms;

namespace App
{
    // Control.ClientSize (get)
    internal static class InstanceHolder213
    {
        public static Size Invoke(Control control) => control.ClientSize;
    }
}
