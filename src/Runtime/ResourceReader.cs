namespace App
{
    // Another name of the numbers table; forwards to Constants.
    internal static class ResourceReader
    {
        public static int GetInt(int id) => Constants.GetInt(id);
        public static int GetInt32(int id) => Constants.GetInt(id);
        public static int ReadInt(int id) => Constants.GetInt(id);
        public static int ReadInt32(int id) => Constants.GetInt(id);
        public static float GetNumber(int id) => Constants.GetFloat(id);
        public static float GetSingle(int id) => Constants.GetFloat(id);
        public static float GetFloat(int id) => Constants.GetFloat(id);
    }
}
