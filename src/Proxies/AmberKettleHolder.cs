using System.Windows.Forms;

namespace App
{
    // FileDialog.InitialDirectory (set)
    internal static class AmberKettleHolder
    {
        public static void Call(FileDialog target, string value) => target.InitialDirectory = value;
        public static void Invoke(FileDialog target, string value) => target.InitialDirectory = value;
        public static void Run(FileDialog target, string value) => target.InitialDirectory = value;
    }
}
