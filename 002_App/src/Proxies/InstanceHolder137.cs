using System.IO;

namespace App
{
    // Path.GetFileName(string)
    internal static class InstanceHolder137
    {
        public static string Call(string path) => Path.GetFileName(path);
    }
}
