using System.Collections.Generic;

namespace App
{
    // List<string>.Sort()
    internal static class InstanceHolder135
    {
        public static void Invoke(List<string> list) => list.Sort();
    }
}
