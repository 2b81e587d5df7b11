using System.Windows.Forms;

namespace App
{
    // ListView.ShowGroups (set)
    internal static class InstanceHolder333
    {
        public static void Call(ListView listView, bool value) => listView.ShowGroups = value;
    }
}
