using System.Collections.Generic;

namespace App
{
    // List<string>[int] (get)
    internal static class SingletonHolderW
    {
        public static string Invoke(List<string> list, int index) => list[index];
    }
}
