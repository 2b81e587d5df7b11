using System.Windows.Forms;

namespace App
{
    // Timer.Enabled (set)
    internal static class InstanceHolder078
    {
        public static void Call(Timer target, bool value) => target.Enabled = value;
        public static void Invoke(Timer target, bool value) => target.Enabled = value;
        public static void Run(Timer target, bool value) => target.Enabled = value;
    }
}
