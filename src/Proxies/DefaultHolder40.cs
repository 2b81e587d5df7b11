using System.Windows.Forms;

namespace App
{
    // LabelEditEventArgs.Label (get)
    internal static class DefaultHolder40
    {
        public static string Invoke(LabelEditEventArgs target) => target.Label;
    }
}
