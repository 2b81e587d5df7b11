using System;

namespace App
{
    // string.EndsWith(string, StringComparison)
    internal static class DefaultHolder54
    {
        public static bool Call(string text, string value, StringComparison comparison) => text.EndsWith(value, comparison);
    }
}
