using System.Windows.Forms;

namespace App
{
    // Control.Controls (get)
    internal static class HttpClientPool
    {
        public static Control.ControlCollection Invoke(Control target) => target.Controls;
    }
}
