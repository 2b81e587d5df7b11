using System.IO;

namespace App
{
    // Path.GetExtension(string)
    internal static class FallowBeaconHolder
    {
        public static string Call(string path) => Path.GetExtension(path);
    }
}
