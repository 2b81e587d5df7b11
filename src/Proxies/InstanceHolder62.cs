using System.Windows.Forms;

namespace App
{
    // KeyEventArgs.SuppressKeyPress (set)
    internal static class InstanceHolder62
    {
        public static void c15f72611b09a558e9c9770385a3512ae(KeyEventArgs e, bool value) => e.SuppressKeyPress = value;
    }
}
