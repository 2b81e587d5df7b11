using System.IO;

namespace App
{
    // Path.GetFileNameWithoutExtension(string)
    internal static class InstanceHolder137
    {
        public static string Call(string path) => Path.GetFileNameWithoutExtension(path);
    }
}
