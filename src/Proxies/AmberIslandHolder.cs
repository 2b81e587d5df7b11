using System.Windows.Forms;

namespace App
{
    // TextBoxBase.AcceptsTab (set)
    internal static class AmberIslandHolder
    {
        public static void Invoke(TextBoxBase target, bool value) => target.AcceptsTab = value;
    }
}
