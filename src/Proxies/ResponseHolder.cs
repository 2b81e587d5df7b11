using System.Drawing;
using System.Windows.Forms;

namespace App
{
    // ContainerControl.AutoScaleDimensions (set)
    internal static class ResponseHolder
    {
        public static void Invoke(ContainerControl target, SizeF value) => target.AutoScaleDimensions = value;
    }
}
