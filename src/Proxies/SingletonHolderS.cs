using System.Windows.Forms;

namespace App
{
    // Control.Text (get)
    internal static class SingletonHolderS
    {
        public static string Apply(Control target) => target.Text;
        public static string Call(Control target) => target.Text;
        public static string Invoke(Control target) => target.Text;
        public static string c15f72611b09a558e9c9770385a3512ae(Control target) => target.Text;
    }
}
