using System.Windows.Forms;

namespace App
{
    // FileDialog.FileName (set)
    internal static class BriskAnchorHolder
    {
        public static void Call(FileDialog target, string value) => target.FileName = value;
        public static void Invoke(FileDialog target, string value) => target.FileName = value;
        public static void Run(FileDialog target, string value) => target.FileName = value;
    }
}
