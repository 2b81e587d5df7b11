using System.Windows.Forms;

namespace App
{
    // OpenFileDialog.Multiselect (set)
    internal static class InstanceHolder066
    {
        public static void Call(OpenFileDialog target, bool value) => target.Multiselect = value;
        public static void Invoke(OpenFileDialog target, bool value) => target.Multiselect = value;
        public static void Run(OpenFileDialog target, bool value) => target.Multiselect = value;
    }
}
