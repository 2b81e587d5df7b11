using System.Collections.Generic;

namespace App
{
    // new List<string>()
    internal static class InstanceHolder482
    {
        public static List<string> Call() => new List<string>();
    }
}
