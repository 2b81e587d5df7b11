using System;

namespace App
{
    // IntPtr != IntPtr
    internal static class InstanceHolder70
    {
        public static bool Call(IntPtr left, IntPtr right) => left != right;
    }
}
