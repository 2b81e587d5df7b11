using System.Windows.Forms;

namespace App
{
    // ButtonBase.UseVisualStyleBackColor (set)
    internal static class JobHolder
    {
        public static void Apply(ButtonBase target, bool value) => target.UseVisualStyleBackColor = value;
    }
}
