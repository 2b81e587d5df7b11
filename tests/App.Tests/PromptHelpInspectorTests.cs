using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace App.Tests
{
    // The shared prompt's focus, Help Contents and the inspector's place on screen.
    public class PromptHelpInspectorTests
    {
        // The main window keeps one prompt: each time it opens, the keyboard is in its text box with the text selected.
        [Fact]
        public void PromptHasItsTextSelectedInTheFocusEachTime()
        {
            bool focused = false;
            Ui.Start(main =>
            {
                bool cancelled = false;
                Ui.Answer<InputDialog>(d =>
                {
                    Button cancel = Ui.Field<Button>(d, "cancelButton");
                    cancel.Select();
                    cancel.PerformClick();
                });
                main.PickPath("first", "Prompt", "", "1.5", InputDialog.InputKind.Decimal, ref cancelled);
                Ui.Answer<InputDialog>(d =>
                {
                    TextBox box = Ui.Field<TextBox>(d, "inputTextBox");
                    focused = d.ActiveControl == box && box.SelectionLength == box.Text.Length;
                    Ui.Click(d, "Cancel");
                });
                main.PickPath("second", "Prompt", "", "2.5", InputDialog.InputKind.Decimal, ref cancelled);
            });
            Assert.True(focused);
        }

        // The page Help Contents opens (the program's "Unable to open" box names it here) is the contents page, which
        // leads on to the other pages.
        [Fact]
        public void HelpContentsOpensTheContentsPage()
        {
            string shown = null;
            Ui.Start(main =>
            {
                Ui.AnswerMessage("OK", text => shown = text);
                Ui.Menu(main, "Help", "Help Contents");
            });
            Assert.Contains("help/index.htm", shown);
            string folder = Path.GetDirectoryName(typeof(MainForm8).Assembly.Location);
            Assert.Contains("href=\"sync-offset.htm\"", File.ReadAllText(Path.Combine(folder, "help/index.htm")));
        }

        [Fact]
        public void DialGaugeInspectorStaysOnScreen()
        {
            Rectangle inspector = Rectangle.Empty, screen = Rectangle.Empty;
            Ui.Start(main =>
            {
                main.Left = Screen.FromControl(main).WorkingArea.Right - main.Width;
                main.ProcessFiles(new[] { Ui.Sample("Gauge - Speedometer") });
                Ui.Field<ListView>(main, "pageListView").Items.Cast<ListViewItem>().Single(i => i.Text == "Speedometer").Selected = true;
                Ui.Menu(main, "Display Objects", "Properties");
                MdiHostForm host = Application.OpenForms.OfType<MdiHostForm>().Single();
                inspector = host.Bounds;
                screen = Screen.FromControl(host).WorkingArea;
                main.IsLocked = false;
            });
            Assert.True(inspector.Right <= screen.Right && inspector.Left >= screen.Left, inspector + " on " + screen);
        }
    }
}
