using Microsoft.Win32;

namespace App
{
    // RegistryKey.GetValueKind(string)
    internal static class DefaultHolder80
    {
        public static RegistryValueKind Call(RegistryKey key, string name) => key.GetValueKind(name);
    }
}
