using System.Windows.Forms;

namespace App
{
    // ComboBox.ObjectCollection.Clear()
    internal static class InstanceHolder853
    {
        public static void Execute(ComboBox.ObjectCollection target) => target.Clear();
        public static void Invoke(ComboBox.ObjectCollection target) => target.Clear();
    }
}
