using System.Windows.Forms;

namespace App
{
    // new Button()
    internal static class InstanceHolder1263
    {
        public static Button Invoke() => new Button();
        public static Button Call() => new Button();
    }
}
