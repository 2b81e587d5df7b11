using System.Windows.Forms;

namespace App
{
    // MessageBox.Show(string)
    internal static class InstanceHolder223
    {
        public static DialogResult InvokeStatic(string text) => MessageBox.Show(text);
    }
}
