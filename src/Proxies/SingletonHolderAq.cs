using System.Windows.Forms;

namespace App
{
    // CheckBox.Checked (set)
    internal static class SingletonHolderAq
    {
        public static void Execute(CheckBox target, bool value) => target.Checked = value;
        public static void Invoke(CheckBox target, bool value) => target.Checked = value;
        public static void c15f72611b09a558e9c9770385a3512ae(CheckBox target, bool value) => target.Checked = value;
    }
}
