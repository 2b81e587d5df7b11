using System;

namespace App
{
    // new IntPtr(int)
    internal static class InstanceHolder114
    {
        public static IntPtr Invoke(int value) => new IntPtr(value);
        public static IntPtr Call(int value) => new IntPtr(value);
        public static IntPtr InvokeStatic(int value) => new IntPtr(value);
    }
}
