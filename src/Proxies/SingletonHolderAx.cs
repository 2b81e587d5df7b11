using System.Windows.Forms;

namespace App
{
    // ListView.LabelWrap (set)
    internal static class SingletonHolderAx
    {
        public static void Call(ListView target, bool value) => target.LabelWrap = value;
    }
}
