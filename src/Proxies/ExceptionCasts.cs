using System;

namespace App
{
    // object as Exception (UnhandledExceptionEventArgs.ExceptionObject)
    internal static class ExceptionCasts
    {
        public static Exception AsException(object value) => value as Exception;
    }
}
