using System.Windows.Forms;

namespace App
{
    // new Label()
    internal static class InstanceHolder008
    {
        public static Label Call() => new Label();
        public static Label Invoke() => new Label();
    }
}
