using System.Windows.Forms;

namespace App
{
    // new TextBox()
    internal static class InstanceHolder1342
    {
        public static TextBox Invoke() => new TextBox();
        public static TextBox Call() => new TextBox();
    }
}
