using System.Windows.Forms;

namespace App
{
    // Control.Cursor (set)
    internal static class InstanceHolder23
    {
        public static void Invoke(Control control, Cursor cursor) => control.Cursor = cursor;
        public static void Apply(Control control, Cursor cursor) => control.Cursor = cursor;
    }
}
