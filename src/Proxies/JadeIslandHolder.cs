using System.Windows.Forms;

namespace App
{
    // FileDialog.FileName (get)
    internal static class JadeIslandHolder
    {
        public static string Call(FileDialog target) => target.FileName;
        public static string Invoke(FileDialog target) => target.FileName;
        public static string Run(FileDialog target) => target.FileName;
    }
}
