using System.Windows.Forms;

namespace App
{
    // OpenFileDialog.FileNames (get)
    internal static class InstanceHolder78
    {
        public static string[] Run(OpenFileDialog target) => target.FileNames;
    }
}
