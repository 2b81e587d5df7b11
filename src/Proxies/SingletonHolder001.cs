using System.Drawing;
using System.Windows.Forms;

namespace App
{
    // Form.ClientSize (set)
    internal static class SingletonHolder001
    {
        public static void Invoke(Form target, Size value) => target.ClientSize = value;
    }
}
