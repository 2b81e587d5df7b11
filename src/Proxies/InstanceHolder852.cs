using System;
using System.ComponentModel;

namespace App
{
    // new ComponentResourceManager(Type)
    internal static class InstanceHolder852
    {
        public static ComponentResourceManager Call(Type type) => new ComponentResourceManager(type);
        public static ComponentResourceManager Invoke(Type type) => new ComponentResourceManager(type);
    }
}
