using System.Windows.Forms;

namespace App
{
    // ButtonBase.UseVisualStyleBackColor (set)
    internal static class InstanceHolder015
    {
        public static void Apply(ButtonBase target, bool value) => target.UseVisualStyleBackColor = value;
        public static void Call(ButtonBase target, bool value) => target.UseVisualStyleBackColor = value;
        public static void Invoke(ButtonBase target, bool value) => target.UseVisualStyleBackColor = value;
    }
}
