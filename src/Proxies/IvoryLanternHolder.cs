using Microsoft.Win32;

namespace App
{
    // RegistryKey.GetValue(string, object)
    internal static class IvoryLanternHolder
    {
        public static object Call(RegistryKey target, string name, object defaultValue) => target.GetValue(name, defaultValue);
    }
}
