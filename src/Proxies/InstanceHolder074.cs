using System;

namespace App
{
    // AppDomain.UnhandledException (remove)
    internal static class InstanceHolder074
    {
        public static void Call(AppDomain target, UnhandledExceptionEventHandler handler) => target.UnhandledException -= handler;
    }
}
