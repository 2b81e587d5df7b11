using System.Windows.Forms;

namespace App
{
    // Control.Height (get)
    internal static class EagerLanternHolder
    {
        public static int Call(Control target) => target.Height;
        public static int Get(Control target) => target.Height;
        public static int Invoke(Control target) => target.Height;
    }
}
