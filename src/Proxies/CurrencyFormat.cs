using System.Windows.Forms;

namespace App
{
    // Form.ControlBox (set)
    internal static class CurrencyFormat
    {
        public static void Invoke(Form target, bool value) => target.ControlBox = value;
    }
}
