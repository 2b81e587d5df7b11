using System.Windows.Forms;

namespace App
{
    // TextBoxBase.MaxLength (set)
    internal static class InstanceHolder134
    {
        public static void Invoke(TextBoxBase textBox, int value) => textBox.MaxLength = value;
        public static void Apply(TextBoxBase textBox, int value) => textBox.MaxLength = value;
    }
}
