using System.Windows.Forms;

namespace App
{
    // Timer.Interval (set)
    internal static class DefaultHolder25
    {
        public static void Invoke(Timer target, int value) => target.Interval = value;
    }
}
