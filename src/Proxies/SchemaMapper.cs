using System.Windows.Forms;

namespace App
{
    // Control.ResumeLayout(bool)
    internal static class SchemaMapper
    {
        public static void Invoke(Control target, bool performLayout) => target.ResumeLayout(performLayout);
    }
}
