using System.Windows.Forms;

namespace App
{
    // new ComboBox()
    internal static class PanelHolder
    {
        public static ComboBox Invoke() => new ComboBox();
    }
}
