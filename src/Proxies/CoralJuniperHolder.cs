using System;
using System.Runtime.InteropServices;

namespace App
{
    // Marshal.PtrToStructure(IntPtr, Type)
    internal static class CoralJuniperHolder
    {
        public static object Call(IntPtr pointer, Type structureType) => Marshal.PtrToStructure(pointer, structureType);
        public static object Invoke(IntPtr pointer, Type structureType) => Marshal.PtrToStructure(pointer, structureType);
        public static object InvokeStatic(IntPtr pointer, Type structureType) => Marshal.PtrToStructure(pointer, structureType);
    }
}
