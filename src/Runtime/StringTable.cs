using System.Collections.Generic;

namespace App
{
    // The program's strings table, read from the embedded strings.txt ("id text" a line; \n, \t and \\ escaped).
    internal static class StringTable
    {
        private static readonly Dictionary<int, string> values = Constants.Load("App.strings.txt");

        public static string Get(int id)
        {
            string value;
            if (!values.TryGetValue(id, out value))
                throw new KeyNotFoundException("StringTable: no string for id " + id);
            return value.Replace("\\\\", "\u0001").Replace("\\n", "\n").Replace("\\r", "\r").Replace("\\t", "\t").Replace("\u0001", "\\");
        }

        public static string GetString(int id) => Get(id);
    }
}
