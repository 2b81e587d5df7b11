using System.IO;

namespace App
{
    // Path.ChangeExtension(string, string)
    internal static class InstanceHolder10
    {
        public static string Call(string path, string extension) => Path.ChangeExtension(path, extension);
    }
}
