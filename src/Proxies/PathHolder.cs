using System.Windows.Forms;

namespace App
{
    // Form.MaximizeBox (set)
    internal static class PathHolder
    {
        public static void Invoke(Form target, bool value) => target.MaximizeBox = value;
    }
}
