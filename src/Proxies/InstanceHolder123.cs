using System.Windows.Forms;

namespace App
{
    // Form.AddOwnedForm(Form)
    internal static class InstanceHolder123
    {
        public static void Invoke(Form owner, Form ownedForm) => owner.AddOwnedForm(ownedForm);
        public static void Call(Form owner, Form ownedForm) => owner.AddOwnedForm(ownedForm);
        public static void Execute(Form owner, Form ownedForm) => owner.AddOwnedForm(ownedForm);
        public static void Apply(Form owner, Form ownedForm) => owner.AddOwnedForm(ownedForm);
    }
}
