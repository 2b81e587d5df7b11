using System.Windows.Forms;

namespace App
{
    // KeyEventArgs.KeyCode (get)
    internal static class SingletonHolderM
    {
        public static Keys Apply(KeyEventArgs e) => e.KeyCode;
        public static Keys Call(KeyEventArgs e) => e.KeyCode;
        public static Keys Invoke(KeyEventArgs e) => e.KeyCode;
        public static Keys c15f72611b09a558e9c9770385a3512ae(KeyEventArgs e) => e.KeyCode;
    }
}
