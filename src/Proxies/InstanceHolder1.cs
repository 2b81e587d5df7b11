using System.Windows.Forms;

namespace App
{
    // Control.Select()
    internal static class InstanceHolder1
    {
        public static void Apply(Control target) => target.Select();
    }
}
