using System.Drawing;
using System.Windows.Forms;

namespace App
{
    // Label.TextAlign (set)
    internal static class InstanceHolder110
    {
        public static void Apply(Label label, ContentAlignment value) => label.TextAlign = value;
    }
}
