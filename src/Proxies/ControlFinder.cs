using System.Windows.Forms;

namespace App
{
    // new Control[n]
    internal static class ControlFinder
    {
        public static Control[] CreateArray(int length) => new Control[length];
        public static Control[] NewControlArray(int length) => new Control[length];
    }
}
