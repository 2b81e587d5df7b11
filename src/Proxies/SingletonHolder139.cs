using System;
using System.Windows.Forms;

namespace App
{
    // Form.Load (add)
    internal static class SingletonHolder139
    {
        public static void Invoke(Form target, EventHandler handler) => target.Load += handler;
    }
}
