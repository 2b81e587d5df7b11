using System.Windows.Forms;

namespace App
{
    // CheckBox.Checked (get)
    internal static class InstanceHolder77
    {
        public static bool Call(CheckBox target) => target.Checked;
        public static bool Invoke(CheckBox target) => target.Checked;
        public static bool c15f72611b09a558e9c9770385a3512ae(CheckBox target) => target.Checked;
    }
}
