using System.Diagnostics;

namespace App
{
    // Process.GetCurrentProcess()
    internal static class InstanceHolder146
    {
        public static Process Invoke() => Process.GetCurrentProcess();
    }
}
