using System;

namespace App
{
    // Environment.GetFolderPath(Environment.SpecialFolder)
    internal static class InstanceHolder902
    {
        public static string Invoke(Environment.SpecialFolder folder) => Environment.GetFolderPath(folder);
    }
}
