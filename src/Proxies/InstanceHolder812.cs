using System.Windows.Forms;

namespace App
{
    // Control.TabIndex (set)
    internal static class InstanceHolder812
    {
        public static void Apply(Control target, int value) => target.TabIndex = value;
        public static void Call(Control target, int value) => target.TabIndex = value;
        public static void Invoke(Control target, int value) => target.TabIndex = value;
    }
}
