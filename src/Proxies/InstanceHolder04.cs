using System;
using System.Windows.Forms;

namespace App
{
    // Form.Load (add)
    internal static class InstanceHolder04
    {
        public static void Call(Form target, EventHandler handler) => target.Load += handler;
        public static void Invoke(Form target, EventHandler handler) => target.Load += handler;
    }
}
