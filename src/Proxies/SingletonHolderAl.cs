using System.Windows.Forms;

namespace App
{
    // FileDialog.DefaultExt (set)
    internal static class SingletonHolderAl
    {
        public static void Call(FileDialog dialog, string value) => dialog.DefaultExt = value;
        public static void Invoke(FileDialog dialog, string value) => dialog.DefaultExt = value;
        public static void Run(FileDialog dialog, string value) => dialog.DefaultExt = value;
    }
}
