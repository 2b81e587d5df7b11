using System.Windows.Forms;

namespace App
{
    // Control.Text (set)
    internal static class SingletonHolderBc
    {
        public static void Apply(Control target, string value) => target.Text = value;
        public static void Call(Control target, string value) => target.Text = value;
        public static void Invoke(Control target, string value) => target.Text = value;
    }
}
