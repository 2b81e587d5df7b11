using System;
using System.Runtime.InteropServices;

namespace App
{
    // Marshal.FreeHGlobal(IntPtr)
    internal static class BriskLanternHolder
    {
        public static void Call(IntPtr pointer) => Marshal.FreeHGlobal(pointer);
    }
}
