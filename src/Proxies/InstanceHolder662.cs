using System;

namespace App
{
    // IntPtr == IntPtr
    internal static class InstanceHolder662
    {
        public static bool Call(IntPtr left, IntPtr right) => left == right;
        public static bool Invoke(IntPtr left, IntPtr right) => left == right;
        public static bool InvokeStatic(IntPtr left, IntPtr right) => left == right;
    }
}
