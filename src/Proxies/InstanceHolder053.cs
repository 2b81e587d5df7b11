using System.Windows.Forms;

namespace App
{
    // Control.Text (get)
    internal static class InstanceHolder053
    {
        public static string Invoke(Control target) => target.Text;
    }
}
