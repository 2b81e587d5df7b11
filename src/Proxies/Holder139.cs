using System.Windows.Forms;

namespace App
{
    // Form.FormBorderStyle (set)
    internal static class Holder139
    {
        public static void Invoke(Form target, FormBorderStyle value) => target.FormBorderStyle = value;
    }
}
