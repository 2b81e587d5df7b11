using System.Windows.Forms;

namespace App
{
    // Cursor.Current (set)
    internal static class InstanceHolder192
    {
        public static void Invoke(Cursor cursor) => Cursor.Current = cursor;
        public static void Call(Cursor cursor) => Cursor.Current = cursor;
        public static void Execute(Cursor cursor) => Cursor.Current = cursor;
    }
}
