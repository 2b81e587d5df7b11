using System.Windows.Forms;

namespace App
{
    // TrackBar.Value (get)
    internal static class InstanceHolder52
    {
        public static int Invoke(TrackBar trackBar) => trackBar.Value;
        public static int Call(TrackBar trackBar) => trackBar.Value;
    }
}
