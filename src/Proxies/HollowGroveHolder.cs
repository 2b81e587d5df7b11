using System.Windows.Forms;

namespace App
{
    // Form.RemoveOwnedForm(Form)
    internal static class HollowGroveHolder
    {
        public static void Call(Form target, Form ownedForm) => target.RemoveOwnedForm(ownedForm);
        public static void Execute(Form target, Form ownedForm) => target.RemoveOwnedForm(ownedForm);
        public static void Invoke(Form target, Form ownedForm) => target.RemoveOwnedForm(ownedForm);
    }
}
