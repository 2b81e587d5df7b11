using System.Windows.Forms;

namespace App
{
    // FileDialog.FilterIndex (set)
    internal static class DefaultHolder30
    {
        public static void Call(FileDialog target, int value) => target.FilterIndex = value;
        public static void Invoke(FileDialog target, int value) => target.FilterIndex = value;
        public static void Run(FileDialog target, int value) => target.FilterIndex = value;
    }
}
