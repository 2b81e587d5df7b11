using System.Windows.Forms;

namespace App
{
    // TrackBar.Value (set)
    internal static class DefaultHolder44
    {
        public static void Invoke(TrackBar target, int value) => target.Value = value;
    }
}
