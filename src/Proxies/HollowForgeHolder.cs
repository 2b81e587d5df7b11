using System;
using System.Windows.Forms;

namespace App
{
    // Form.Activated (add)
    internal static class HollowForgeHolder
    {
        public static void Call(Form target, EventHandler handler) => target.Activated += handler;
        public static void Invoke(Form target, EventHandler handler) => target.Activated += handler;
    }
}
