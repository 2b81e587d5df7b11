using System.Windows.Forms;

namespace App
{
    // Button.DialogResult (set)
    internal static class InstanceHolder043
    {
        public static void Apply(Button target, DialogResult value) => target.DialogResult = value;
        public static void Invoke(Button target, DialogResult value) => target.DialogResult = value;
    }
}
