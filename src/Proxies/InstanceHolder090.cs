using System.Drawing;
using System.Windows.Forms;

namespace App
{
    // ColorDialog.Color (get)
    internal static class InstanceHolder090
    {
        public static Color Invoke(ColorDialog target) => target.Color;
        public static Color c15f72611b09a558e9c9770385a3512ae(ColorDialog target) => target.Color;
    }
}
