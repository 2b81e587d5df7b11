using System.Windows.Forms;

namespace App
{
    // ListView.FullRowSelect (set)
    internal static class DefaultHolder76
    {
        public static void Call(ListView target, bool value) => target.FullRowSelect = value;
    }
}
