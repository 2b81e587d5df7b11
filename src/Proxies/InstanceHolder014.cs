using System.IO;

namespace App
{
    // TextWriter.Close()
    internal static class InstanceHolder014
    {
        public static void Call(TextWriter target) => target.Close();
    }
}
