using System.Drawing;
using System.Windows.Forms;

namespace App
{
    // Control.Location (set)
    internal static class SingletonHolder105
    {
        public static void Apply(Control target, Point value) => target.Location = value;
    }
}
