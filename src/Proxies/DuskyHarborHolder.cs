using System.Windows.Forms;

namespace App
{
    // Application.ExecutablePath (get)
    internal static class DuskyHarborHolder
    {
        public static string Invoke() => Application.ExecutablePath;
    }
}
