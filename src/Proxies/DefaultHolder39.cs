using System.Diagnostics;

namespace App
{
    // Process.StartInfo (get)
    internal static class DefaultHolder39
    {
        public static ProcessStartInfo Call(Process target) => target.StartInfo;
        public static ProcessStartInfo Invoke(Process target) => target.StartInfo;
    }
}
