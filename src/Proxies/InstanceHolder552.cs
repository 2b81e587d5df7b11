using System.Windows.Forms;

namespace App
{
    // MessageBox.Show(string, string)
    internal static class InstanceHolder552
    {
        public static DialogResult Invoke(string text, string caption) => MessageBox.Show(text, caption);
    }
}
