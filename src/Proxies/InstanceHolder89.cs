using System.IO;

namespace App
{
    // Directory.CreateDirectory(string)
    internal static class InstanceHolder89
    {
        public static DirectoryInfo Invoke(string path) => Directory.CreateDirectory(path);
    }
}
