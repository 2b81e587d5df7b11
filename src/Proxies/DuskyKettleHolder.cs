using System.Windows.Forms;

namespace App
{
    // Application.Exit()
    internal static class DuskyKettleHolder
    {
        public static void Invoke() => Application.Exit();
    }
}
