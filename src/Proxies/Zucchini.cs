using System.Windows.Forms;

namespace App
{
    // new CheckBox()
    internal static class Zucchini
    {
        public static CheckBox Invoke() => new CheckBox();
    }
}
