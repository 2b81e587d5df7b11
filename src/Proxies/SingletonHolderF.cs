using System.Windows.Forms;

namespace App
{
    // Form.IsMdiContainer (set)
    internal static class SingletonHolderF
    {
        public static void Invoke(Form target, bool value) => target.IsMdiContainer = value;
    }
}
