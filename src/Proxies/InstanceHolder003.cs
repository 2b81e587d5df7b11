using System.Collections.Generic;

namespace App
{
    // List<string>.Count (get)
    internal static class InstanceHolder003
    {
        public static int Invoke(List<string> target) => target.Count;
    }
}
