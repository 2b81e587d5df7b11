using System.IO;

namespace App
{
    // new StreamWriter(string, bool)
    internal static class InstanceHolder100
    {
        public static StreamWriter Invoke(string path, bool append) => new StreamWriter(path, append);
    }
}
