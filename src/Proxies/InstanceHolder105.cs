using System.ComponentModel;
using System.Windows.Forms;

namespace App
{
    // new ToolTip(IContainer)
    internal static class InstanceHolder105
    {
        public static ToolTip Invoke(IContainer container) => new ToolTip(container);
        public static ToolTip Call(IContainer container) => new ToolTip(container);
    }
}
