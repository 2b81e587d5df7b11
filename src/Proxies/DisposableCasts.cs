using System;

namespace App
{
    // cast to IDisposable (isinst)
    internal static class DisposableCasts
    {
        public static IDisposable AsDisposable(object value) => value as IDisposable;
    }
}
