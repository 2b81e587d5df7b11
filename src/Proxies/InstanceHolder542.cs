using System.Threading;
using System.Windows.Forms;

namespace App
{
    // Application.ThreadException (remove)
    internal static class InstanceHolder542
    {
        public static void Invoke(ThreadExceptionEventHandler handler) => Application.ThreadException -= handler;
    }
}
