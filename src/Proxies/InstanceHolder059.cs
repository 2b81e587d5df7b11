using System.Diagnostics;

namespace App
{
    // Process.Start()
    internal static class InstanceHolder059
    {
        public static bool Call(Process target) => target.Start();
        public static bool Invoke(Process target) => target.Start();
    }
}
