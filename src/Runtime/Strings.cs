namespace App
{
    // Another name of the strings table; forwards to StringTable.
    internal static class Strings
    {
        public static string Get(int id) => StringTable.Get(id);
    }
}
