using System.Windows.Forms;

namespace App
{
    // new Label()
    internal static class ControlFactory
    {
        public static Label Invoke() => new Label();
    }
}
