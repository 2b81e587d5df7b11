using System.Windows.Forms;

namespace App
{
    // ListView.HideSelection (set)
    internal static class DefaultHolder11
    {
        public static void Call(ListView target, bool value) => target.HideSelection = value;
    }
}
