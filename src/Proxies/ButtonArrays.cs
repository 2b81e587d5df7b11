using System.Windows.Forms;

namespace App
{
    // new Button[n]
    internal static class ButtonArrays
    {
        public static Button[] CreateButtons(int length) => new Button[length];
    }
}
