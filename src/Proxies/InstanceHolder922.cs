using System.Windows.Forms;

namespace App
{
    // new CheckBox()
    internal static class InstanceHolder922
    {
        public static CheckBox Call() => new CheckBox();
        public static CheckBox Invoke() => new CheckBox();
    }
}
