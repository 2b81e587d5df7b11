using System.Windows.Forms;

namespace App
{
    // The type of MainForm8.SharedState.DailyReport; nothing creates or uses it.
    public sealed class FindDialog : Form
    {
    }
}
