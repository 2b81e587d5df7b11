using System.IO;

namespace App
{
    // Path.GetTempPath()
    internal static class InstanceHolder313
    {
        public static string Invoke() => Path.GetTempPath();
    }
}
