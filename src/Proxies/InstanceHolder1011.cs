using System.Collections;

namespace App
{
    // IEnumerator.MoveNext()
    internal static class InstanceHolder1011
    {
        public static bool Invoke(IEnumerator target) => target.MoveNext();
    }
}
