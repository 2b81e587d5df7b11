using System.Windows.Forms;

namespace App
{
    // Application.EnableVisualStyles()
    internal static class InstanceHolder129
    {
        public static void Invoke() => Application.EnableVisualStyles();
    }
}
