using System.Windows.Forms;

namespace App
{
    // LabelEditEventArgs.CancelEdit (set)
    internal static class InstanceHolder1044
    {
        public static void Invoke(LabelEditEventArgs e, bool value) => e.CancelEdit = value;
    }
}
