using System.Drawing;

namespace App
{
    // FontFamily.Name (get)
    internal static class IvoryKettleHolder
    {
        public static string Call(FontFamily target) => target.Name;
    }
}
