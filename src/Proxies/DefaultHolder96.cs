using System;

namespace App
{
    // AppDomain.UnhandledException (add)
    internal static class DefaultHolder96
    {
        public static void Call(AppDomain domain, UnhandledExceptionEventHandler handler) => domain.UnhandledException += handler;
    }
}
