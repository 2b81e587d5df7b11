using System.Diagnostics;

namespace App
{
    // new Process()
    internal static class InstanceHolder1172
    {
        public static Process Invoke() => new Process();
        public static Process Execute() => new Process();
    }
}
