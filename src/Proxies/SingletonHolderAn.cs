using System.IO;

namespace App
{
    // File.Delete(string)
    internal static class SingletonHolderAn
    {
        public static void Invoke(string path) => File.Delete(path);
    }
}
