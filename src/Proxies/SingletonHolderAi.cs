using System.Collections;

namespace App
{
    // IEnumerator.Current (get)
    internal static class SingletonHolderAi
    {
        public static object Invoke(IEnumerator enumerator) => enumerator.Current;
    }
}
