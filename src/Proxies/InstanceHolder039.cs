using System.Windows.Forms;

namespace App
{
    // Control.Name (set)
    internal static class InstanceHolder039
    {
        public static void Apply(Control target, string value) => target.Name = value;
        public static void Call(Control target, string value) => target.Name = value;
        public static void Invoke(Control target, string value) => target.Name = value;
    }
}
