using System.Windows.Forms;

namespace App
{
    // Control.ResumeLayout(bool)
    internal static class KeenLanternHolder
    {
        public static void Apply(Control target, bool performLayout) => target.ResumeLayout(performLayout);
        public static void Call(Control target, bool performLayout) => target.ResumeLayout(performLayout);
        public static void Invoke(Control target, bool performLayout) => target.ResumeLayout(performLayout);
    }
}
