using System;

namespace App
{
    // UnhandledExceptionEventArgs.ExceptionObject (get)
    internal static class DefaultHolder115
    {
        public static object Call(UnhandledExceptionEventArgs target) => target.ExceptionObject;
    }
}
