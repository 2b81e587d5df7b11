using System.Windows.Forms;

namespace App
{
    // Control.TabIndex (set)
    internal static class Upland
    {
        public static void Apply(Control target, int value) => target.TabIndex = value;
    }
}
