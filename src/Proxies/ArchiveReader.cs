using System.Drawing;
using System.Windows.Forms;

namespace App
{
    // Control.Size (set)
    internal static class ArchiveReader
    {
        public static void Apply(Control target, Size value) => target.Size = value;
    }
}
