using System.Windows.Forms;

namespace App
{
    // The type of MainForm8.SharedState.SelectedProduct; nothing creates or uses it (About is NativeMethods.ShowAbout).
    public sealed class AboutDialog : Form
    {
    }
}
