using System.IO;

namespace App
{
    // Path.Combine(string, string)
    internal static class SingletonHolderC
    {
        public static string Call(string path1, string path2) => Path.Combine(path1, path2);
        public static string Invoke(string path1, string path2) => Path.Combine(path1, path2);
    }
}
