using System.Windows.Forms;

namespace App
{
    // new GroupBox()
    internal static class InstanceHolder03
    {
        public static GroupBox Call() => new GroupBox();
        public static GroupBox Invoke() => new GroupBox();
    }
}
