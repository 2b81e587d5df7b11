using System.Collections.Generic;

namespace App
{
    // List<string>.Add(string)
    internal static class SingletonHolderO
    {
        public static void Invoke(List<string> list, string item) => list.Add(item);
    }
}
