using System.Windows.Forms;

namespace App
{
    // TextBoxBase.Multiline (set)
    internal static class SingletonHolderAm
    {
        public static void Call(TextBoxBase target, bool value) => target.Multiline = value;
        public static void Invoke(TextBoxBase target, bool value) => target.Multiline = value;
    }
}
