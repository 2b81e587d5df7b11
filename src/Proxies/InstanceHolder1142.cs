using System.Drawing;
using System.Drawing.Text;

namespace App
{
    // FontCollection.Families (get)
    internal static class InstanceHolder1142
    {
        public static FontFamily[] Call(FontCollection fonts) => fonts.Families;
    }
}
