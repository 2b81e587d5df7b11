using System.IO;

namespace App
{
    // Directory.GetFiles(string)
    internal static class InstanceHolder073
    {
        public static string[] Invoke(string path) => Directory.GetFiles(path);
    }
}
