using System.Threading;
using System.Windows.Forms;

namespace App
{
    // Application.ThreadException (add)
    internal static class SingletonHolderU
    {
        public static void Invoke(ThreadExceptionEventHandler handler) => Application.ThreadException += handler;
    }
}
