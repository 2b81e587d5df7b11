using System.IO;

namespace App
{
    // Directory.Exists(string)
    internal static class AmberEmberHolder
    {
        public static bool Invoke(string path) => Directory.Exists(path);
    }
}
