using System.Windows.Forms;

namespace App
{
    // RadioButton.Checked (get)
    internal static class HollowEmberHolder
    {
        public static bool Call(RadioButton target) => target.Checked;
        public static bool Invoke(RadioButton target) => target.Checked;
    }
}
