using System.Windows.Forms;

namespace App
{
    // Application.Run(Form)
    internal static class InstanceHolder63
    {
        public static void Invoke(Form mainForm) => Application.Run(mainForm);
    }
}
