using System.Windows.Forms;

namespace App
{
    // FileDialog.Title (set)
    internal static class InstanceHolder12
    {
        public static void Invoke(FileDialog dialog, string value) => dialog.Title = value;
        public static void Call(FileDialog dialog, string value) => dialog.Title = value;
        public static void Run(FileDialog dialog, string value) => dialog.Title = value;
    }
}
