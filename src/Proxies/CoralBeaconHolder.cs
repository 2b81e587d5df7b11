using System.Windows.Forms;

namespace App
{
    // new ComboBox()
    internal static class CoralBeaconHolder
    {
        public static ComboBox Call() => new ComboBox();
        public static ComboBox Invoke() => new ComboBox();
    }
}
