using System.IO;

namespace App
{
    // Path.GetDirectoryName(string)
    internal static class KeenHarborHolder
    {
        public static string Call(string path) => Path.GetDirectoryName(path);
        public static string Execute(string path) => Path.GetDirectoryName(path);
        public static string Invoke(string path) => Path.GetDirectoryName(path);
    }
}
