using System.Windows.Forms;

namespace App
{
    // FormClosingEventArgs.CloseReason (get)
    internal static class DefaultHolder110
    {
        public static CloseReason Call(FormClosingEventArgs target) => target.CloseReason;
    }
}
