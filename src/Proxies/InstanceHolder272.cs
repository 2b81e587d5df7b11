using System.Windows.Forms;

namespace App
{
    // Form.LayoutMdi(MdiLayout)
    internal static class InstanceHolder272
    {
        public static void Invoke(Form form, MdiLayout value) => form.LayoutMdi(value);
    }
}
