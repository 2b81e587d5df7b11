namespace App
{
    // Another name of the numbers table; forwards to Constants.
    internal static class ConstantTable
    {
        public static int GetInt(int id) => Constants.GetInt(id);
        public static int c536ca2350feec4c71fdeb84a8ebc819b(int id) => Constants.GetInt(id);
        public static double GetDouble(int id) => Constants.GetDouble(id);
        public static float GetFloat(int id) => Constants.GetFloat(id);
    }
}
