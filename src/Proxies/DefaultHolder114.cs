using System.Windows.Forms;

namespace App
{
    // ButtonBase.ImageKey (set)
    internal static class DefaultHolder114
    {
        public static void Invoke(ButtonBase target, string value) => target.ImageKey = value;
    }
}
