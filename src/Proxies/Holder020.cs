using System.Windows.Forms;

namespace App
{
    // Form.MinimizeBox (set)
    internal static class Holder020
    {
        public static void Invoke(Form target, bool value) => target.MinimizeBox = value;
    }
}
