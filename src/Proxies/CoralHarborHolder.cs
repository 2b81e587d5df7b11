using System.Windows.Forms;

namespace App
{
    // TrackBar.Maximum (get)
    internal static class CoralHarborHolder
    {
        public static int Invoke(TrackBar target) => target.Maximum;
    }
}
