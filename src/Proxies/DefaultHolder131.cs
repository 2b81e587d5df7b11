using System.ComponentModel;

namespace App
{
    // CancelEventArgs.Cancel (set)
    internal static class DefaultHolder131
    {
        public static void Call(CancelEventArgs target, bool value) => target.Cancel = value;
    }
}
