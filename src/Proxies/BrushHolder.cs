using System;

namespace App
{
    // IDisposable.Dispose()
    internal static class BrushHolder
    {
        public static void c15f72611b09a558e9c9770385a3512ae(IDisposable target) => target.Dispose();
    }
}
