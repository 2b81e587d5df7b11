using System.Windows.Forms;

namespace App
{
    // Control.Cursor (set)
    internal static class RequestHolder
    {
        public static void Apply(Control target, Cursor value) => target.Cursor = value;
    }
}
