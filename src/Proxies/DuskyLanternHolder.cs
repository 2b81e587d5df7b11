using System.Windows.Forms;

namespace App
{
    // Application.SetCompatibleTextRenderingDefault(bool)
    internal static class DuskyLanternHolder
    {
        public static void Invoke(bool defaultValue) => Application.SetCompatibleTextRenderingDefault(defaultValue);
    }
}
