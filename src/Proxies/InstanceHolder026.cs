using System.Windows.Forms;

namespace App
{
    // TextBoxBase.Select(int, int)
    internal static class InstanceHolder026
    {
        public static void Invoke(TextBoxBase target, int start, int length) => target.Select(start, length);
    }
}
