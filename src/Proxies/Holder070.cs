using System.ComponentModel;
using System.Windows.Forms;

namespace App
{
    // new ToolTip(IContainer)
    internal static class Holder070
    {
        public static ToolTip Invoke(IContainer container) => new ToolTip(container);
    }
}
