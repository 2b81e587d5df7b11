using System;

namespace App
{
    // Convert.ToString(object)
    internal static class SingletonHolderQ
    {
        public static string Invoke(object value) => Convert.ToString(value);
    }
}
