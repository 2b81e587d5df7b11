using System.Drawing;
using System.Windows.Forms;

namespace App
{
    // Form.Icon (set)
    internal static class InstanceHolder128
    {
        public static void Invoke(Form form, Icon icon) => form.Icon = icon;
    }
}
