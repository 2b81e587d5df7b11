using System.Windows.Forms;

namespace App
{
    // Form.ShowInTaskbar (set)
    internal static class BuilderHolder
    {
        public static void Invoke(Form target, bool value) => target.ShowInTaskbar = value;
    }
}
