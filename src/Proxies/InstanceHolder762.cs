using System;

namespace App
{
    // Convert.ToString(int)
    internal static class InstanceHolder762
    {
        public static string Call(int value) => Convert.ToString(value);
    }
}
