using System;

namespace App
{
    // Exception.StackTrace (get)
    internal static class InstanceHolder55
    {
        public static string Call(Exception exception) => exception.StackTrace;
    }
}
