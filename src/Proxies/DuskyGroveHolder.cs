using System.Windows.Forms;

namespace App
{
    // RadioButton.Checked (set)
    internal static class DuskyGroveHolder
    {
        public static void Call(RadioButton target, bool value) => target.Checked = value;
        public static void Invoke(RadioButton target, bool value) => target.Checked = value;
    }
}
