using System;

namespace App
{
    // Environment.Is64BitProcess (get)
    internal static class InstanceHolder05
    {
        public static bool Invoke() => Environment.Is64BitProcess;
    }
}
