using Microsoft.Win32;

namespace App
{
    // RegistryKey.OpenSubKey(string, bool)
    internal static class DefaultHolder103
    {
        public static RegistryKey Call(RegistryKey key, string name, bool writable) => key.OpenSubKey(name, writable);
    }
}
