using System.Windows.Forms;

namespace App
{
    // MessageBox.Show(string, string, MessageBoxButtons)
    internal static class InstanceHolder28
    {
        public static DialogResult Invoke(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
    }
}
