using Microsoft.Win32;

namespace App
{
    // RegistryKey.SetValue(string, object, RegistryValueKind)
    internal static class InstanceHolder782
    {
        public static void Call(RegistryKey target, string name, object value, RegistryValueKind kind) => target.SetValue(name, value, kind);
    }
}
