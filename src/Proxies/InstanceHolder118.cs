using System.Windows.Forms;

namespace App
{
    // TextBox.ScrollBars (set)
    internal static class InstanceHolder118
    {
        public static void Invoke(TextBox textBox, ScrollBars value) => textBox.ScrollBars = value;
        public static void Call(TextBox textBox, ScrollBars value) => textBox.ScrollBars = value;
    }
}
