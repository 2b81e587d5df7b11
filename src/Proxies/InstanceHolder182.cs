using System.Windows.Forms;

namespace App
{
    // FileDialog.RestoreDirectory (set)
    internal static class InstanceHolder182
    {
        public static void Invoke(FileDialog dialog, bool value) => dialog.RestoreDirectory = value;
        public static void Call(FileDialog dialog, bool value) => dialog.RestoreDirectory = value;
        public static void Run(FileDialog dialog, bool value) => dialog.RestoreDirectory = value;
    }
}
