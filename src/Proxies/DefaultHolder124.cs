using System;

namespace App
{
    // IDisposable.Dispose()
    internal static class DefaultHolder124
    {
        public static void Apply(IDisposable target) => target.Dispose();
        public static void Call(IDisposable target) => target.Dispose();
        public static void DisposeContainer(IDisposable target) => target.Dispose();
        public static void Invoke(IDisposable target) => target.Dispose();
    }
}
