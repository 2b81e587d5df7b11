using System.Drawing;
using System.Windows.Forms;

namespace App
{
    // Screen.GetWorkingArea(Control)
    internal static class JadeKettleHolder
    {
        public static Rectangle Call(Control control) => Screen.GetWorkingArea(control);
    }
}
