using Microsoft.Win32;

namespace App
{
    // RegistryKey.CreateSubKey(string)
    internal static class DefaultHolder113
    {
        public static RegistryKey Call(RegistryKey key, string name) => key.CreateSubKey(name);
    }
}
