using System;

namespace App
{
    // AppDomain.CurrentDomain (get)
    internal static class InstanceHolder34
    {
        public static AppDomain Invoke() => AppDomain.CurrentDomain;
    }
}
