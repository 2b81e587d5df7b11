using System;

namespace App
{
    // Environment.Is64BitOperatingSystem (get)
    internal static class InstanceHolder612
    {
        public static bool Invoke() => Environment.Is64BitOperatingSystem;
    }
}
