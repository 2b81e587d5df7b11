using System.Windows.Forms;

namespace App
{
    // TextBox.AcceptsReturn (set)
    internal static class InstanceHolder020
    {
        public static void Invoke(TextBox target, bool value) => target.AcceptsReturn = value;
    }
}
