using System;

namespace App
{
    // Type.GetTypeFromHandle(RuntimeTypeHandle)
    internal static class InstanceHolder66
    {
        public static Type Call(RuntimeTypeHandle handle) => Type.GetTypeFromHandle(handle);
        public static Type Invoke(RuntimeTypeHandle handle) => Type.GetTypeFromHandle(handle);
        public static Type InvokeStatic(RuntimeTypeHandle handle) => Type.GetTypeFromHandle(handle);
    }
}
