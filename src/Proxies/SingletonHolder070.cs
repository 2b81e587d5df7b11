using System.Windows.Forms;

namespace App
{
    // Control.AutoSize (set)
    internal static class SingletonHolder070
    {
        public static void Apply(Control target, bool value) => target.AutoSize = value;
    }
}
