using System.Drawing;
using System.Windows.Forms;

namespace App
{
    // ColorDialog.Color (set)
    internal static class InstanceHolder74
    {
        public static void Invoke(ColorDialog target, Color value) => target.Color = value;
        public static void c15f72611b09a558e9c9770385a3512ae(ColorDialog target, Color value) => target.Color = value;
    }
}
