using System.IO;

namespace App
{
    // TextWriter.Write(string)
    internal static class InstanceHolder56
    {
        public static void Call(TextWriter writer, string value) => writer.Write(value);
    }
}
