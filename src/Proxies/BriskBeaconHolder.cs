using Microsoft.Win32;

namespace App
{
    // RegistryKey.Close()
    internal static class BriskBeaconHolder
    {
        public static void Call(RegistryKey target) => target.Close();
    }
}
