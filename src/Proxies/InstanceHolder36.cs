using System.Diagnostics;

namespace App
{
    // ProcessStartInfo.UseShellExecute (set)
    internal static class InstanceHolder36
    {
        public static void Invoke(ProcessStartInfo startInfo, bool value) => startInfo.UseShellExecute = value;
        public static void Call(ProcessStartInfo startInfo, bool value) => startInfo.UseShellExecute = value;
    }
}
