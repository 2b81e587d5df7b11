using System.Windows.Forms;

namespace App
{
    // TextBoxBase.ReadOnly (set)
    internal static class InstanceHolder59
    {
        public static void Call(TextBoxBase textBox, bool value) => textBox.ReadOnly = value;
    }
}
