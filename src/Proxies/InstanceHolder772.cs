using System.Windows.Forms;

namespace App
{
    // Form.ShowDialog()
    internal static class InstanceHolder772
    {
        public static DialogResult Call(Form target) => target.ShowDialog();
        public static DialogResult Invoke(Form target) => target.ShowDialog();
        public static DialogResult Run(Form target) => target.ShowDialog();
    }
}
