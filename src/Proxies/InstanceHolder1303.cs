using System.Windows.Forms;

namespace App
{
    // Application.DoEvents()
    internal static class InstanceHolder1303
    {
        public static void Invoke() => Application.DoEvents();
        public static void Call() => Application.DoEvents();
    }
}
