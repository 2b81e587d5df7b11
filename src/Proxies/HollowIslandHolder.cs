using System.Drawing;
using System.Windows.Forms;

namespace App
{
    // ContainerControl.AutoScaleDimensions (set)
    internal static class HollowIslandHolder
    {
        public static void Call(ContainerControl target, SizeF value) => target.AutoScaleDimensions = value;
        public static void Invoke(ContainerControl target, SizeF value) => target.AutoScaleDimensions = value;
    }
}
