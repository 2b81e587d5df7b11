using System.Drawing;
using System.Windows.Forms;

namespace App
{
    // Label.TextAlign (set)
    internal static class Holder107
    {
        public static void Apply(Label target, ContentAlignment value) => target.TextAlign = value;
    }
}
