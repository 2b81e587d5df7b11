using System.Windows.Forms;

namespace App
{
    // Control.ModifierKeys (get)
    internal static class InstanceHolder8
    {
        public static Keys Call() => Control.ModifierKeys;
        public static Keys Invoke() => Control.ModifierKeys;
    }
}
