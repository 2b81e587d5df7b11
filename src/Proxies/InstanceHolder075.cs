using System;
using System.Threading;

namespace App
{
    // ThreadExceptionEventArgs.Exception (get)
    internal static class InstanceHolder075
    {
        public static Exception Call(ThreadExceptionEventArgs target) => target.Exception;
    }
}
