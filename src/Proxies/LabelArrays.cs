using System.Windows.Forms;

namespace App
{
    // new Label[n]
    internal static class LabelArrays
    {
        public static Label[] CreateLabels(int length) => new Label[length];
    }
}
