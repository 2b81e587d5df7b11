using System;

namespace App
{
    // Array.Empty<string>()
    internal static class NamesHolder18
    {
        public static string[] Names => Array.Empty<string>();
    }
}
