using System.Drawing;

namespace App
{
    // cast object to Icon (ResourceManager.GetObject result)
    internal static class IconFactory
    {
        public static Icon Create(object value) => (Icon)value;
        public static Icon GetIcon(object value) => (Icon)value;
    }
}
