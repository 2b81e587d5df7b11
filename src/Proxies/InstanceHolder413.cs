using System.Windows.Forms;

namespace App
{
    // TrackBar.Minimum (get)
    internal static class InstanceHolder413
    {
        public static int Invoke(TrackBar trackBar) => trackBar.Minimum;
    }
}
