using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace App
{
    // The program's numbers table: one id space, ids stepping by 4, read from the embedded constants.txt ("id value" a line).
    internal static class Constants
    {
        private static readonly Dictionary<int, string> values = Load("App.constants.txt");

        internal static Dictionary<int, string> Load(string resource)
        {
            var table = new Dictionary<int, string>();
            using (var reader = new StreamReader(typeof(Constants).Assembly.GetManifestResourceStream(resource)))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    int space = line.IndexOf(' ');
                    if (space > 0)
                        table[int.Parse(line.Substring(0, space), CultureInfo.InvariantCulture)] = line.Substring(space + 1);
                }
            }
            return table;
        }

        private static string Raw(int id)
        {
            string value;
            if (!values.TryGetValue(id, out value))
                throw new KeyNotFoundException("Constants: no value for id " + id);
            return value;
        }

        public static int Get(int id) => GetInt(id);
        public static int GetInt(int id) => (int)long.Parse(Raw(id), CultureInfo.InvariantCulture);
        public static int GetInt32(int id) => GetInt(id);
        public static int Int(int id) => GetInt(id);
        public static int GetValue(int id) => GetInt(id);
        public static int Value(int id) => GetInt(id);
        public static int c536ca2350feec4c71fdeb84a8ebc819b(int id) => GetInt(id);
        public static double GetDouble(int id) => double.Parse(Raw(id), CultureInfo.InvariantCulture);
        public static double GetNumber(int id) => GetDouble(id);
        public static double GetReal(int id) => GetDouble(id);
        public static float GetFloat(int id) => (float)GetDouble(id);
        public static float Float(int id) => GetFloat(id);
        public static float GetSingle(int id) => GetFloat(id);
        public static float GetBoolean(int id) => GetFloat(id);
    }
}
