using System;

namespace App
{
    // Exception.Message (get)
    internal static class InstanceHolder02
    {
        public static string Call(Exception target) => target.Message;
        public static string Invoke(Exception target) => target.Message;
    }
}
