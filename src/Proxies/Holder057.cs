using System.Windows.Forms;

namespace App
{
    // Form.StartPosition (set)
    internal static class Holder057
    {
        public static void Invoke(Form target, FormStartPosition value) => target.StartPosition = value;
    }
}
