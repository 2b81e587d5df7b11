using System.Diagnostics;

namespace App
{
    // ProcessStartInfo.FileName (set)
    internal static class SingletonHolderI
    {
        public static void Call(ProcessStartInfo info, string value) => info.FileName = value;
        public static void Invoke(ProcessStartInfo info, string value) => info.FileName = value;
    }
}
