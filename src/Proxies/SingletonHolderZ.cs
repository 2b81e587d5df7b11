using System;

namespace App
{
    // new DateTime(long ticks)
    internal static class SingletonHolderZ
    {
        public static DateTime Invoke(long ticks) => new DateTime(ticks);
    }
}
