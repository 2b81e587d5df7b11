using System.IO;

namespace App
{
    // File.Exists(string)
    internal static class InstanceHolder1242
    {
        public static bool Invoke(string path) => File.Exists(path);
    }
}
