using System;
using System.Windows.Forms;

namespace App
{
    // Control.Handle (get)
    internal static class HollowJuniperHolder
    {
        public static IntPtr Call(Control target) => target.Handle;
        public static IntPtr Invoke(Control target) => target.Handle;
    }
}
