using System.Diagnostics;

namespace App
{
    // Process.Id (get)
    internal static class DuskyForgeHolder
    {
        public static int Call(Process target) => target.Id;
    }
}
