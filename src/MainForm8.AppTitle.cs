using System.Windows.Forms;

namespace App
{
    public sealed partial class MainForm8 : Form
    {
        // The program's title, used as the caption of the messages the input dialogs show.
        public string AppTitle
        {
            get { return Caption; }
        }
    }
}
