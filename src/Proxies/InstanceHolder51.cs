using System.Windows.Forms;

namespace App
{
    // FileDialog.Filter (set)
    internal static class InstanceHolder51
    {
        public static void Invoke(FileDialog dialog, string value) => dialog.Filter = value;
        public static void Call(FileDialog dialog, string value) => dialog.Filter = value;
        public static void Run(FileDialog dialog, string value) => dialog.Filter = value;
    }
}
