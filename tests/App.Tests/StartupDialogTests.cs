using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace App.Tests
{
    // The start-up splash under the windows the start opens, the prompt dialog, the error list and the help pages.
    public class StartupDialogTests
    {
        [Fact]
        public void SplashDoesNotCoverTheFileNotFoundBox()
        {
            bool? splashOnTop = null;
            Ui.Answer(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                splashOnTop = Application.OpenForms.OfType<TrayIcon>().Single(s => s.Visible).TopMost;
                Ui.Click(f, "OK");
            });
            Ui.Start(main => { }, Path.Combine(Ui.Home, "missing.rrp"));
            Assert.False(splashOnTop);
        }

        [Fact]
        public void KeyframeTimePromptShowsItsWholeTextAndTheTypedTime()
        {
            string objects = Path.Combine(Ui.Home, "keyframe-prompt.rro");
            File.WriteAllText(objects, "AppObjects\t1\nobject\t5\tSpeed dial\t\t0\t0\t0\t0\t0\t0\t0\t300\t300\t\t\n");
            bool wholePrompt = false, boxInPanel = false;
            Ui.Start(main =>
            {
                Ui.Click(main, "Keyframes");
                EditorForm2 editor = Application.OpenForms.OfType<EditorForm2>().Single(f => f.Visible);
                Ui.Call(editor, "pictureBox_MouseDown", Ui.Field<PictureBox>(editor, "pictureBox"), new MouseEventArgs(MouseButtons.Left, 1, 1, 5, 0));
                Ui.Answer<InputDialog>(d =>
                {
                    Label label = Ui.Field<Label>(d, "promptLabel");
                    TextBox box = Ui.Field<TextBox>(d, "inputTextBox");
                    wholePrompt = label.Height >= TextRenderer.MeasureText(label.Text, label.Font, new Size(label.Width, 0), TextFormatFlags.WordBreak).Height;
                    boxInPanel = box.Left >= 0 && box.Right <= box.Parent.ClientSize.Width;
                    Ui.Click(d, "Cancel");
                });
                Ui.Click(editor, "Add");
            }, objects);
            Assert.True(wholePrompt, "the prompt is cut");
            Assert.True(boxInPanel, "the text box reaches past its panel");
        }

        [Fact]
        public void ErrorListAfterAddingFilesStartsBelowItsCaption()
        {
            string[] files = { Path.Combine(Ui.Home, "a.doc"), Path.Combine(Ui.Home, "b.doc") };
            foreach (string file in files)
                File.WriteAllText(file, "not an input");
            Rectangle caption = Rectangle.Empty, text = Rectangle.Empty, buttons = Rectangle.Empty;
            Ui.Start(main =>
            {
                Ui.Answer<TextViewerForm>(f =>
                {
                    caption = Ui.Field<Label>(f, "captionLabel").Bounds;
                    text = Ui.Field<TextBox>(f, "textBox").Bounds;
                    buttons = Ui.Field<Panel>(f, "buttonPanel").Bounds;
                    f.Close();
                });
                main.ProcessFiles(files);
            });
            Assert.True(text.Top >= caption.Bottom && text.Bottom <= buttons.Top, caption + " " + text + " " + buttons);
        }

        // The local pages the Help items and buttons hand to Program.RestartProcess, which opens a name ending in
        // ".htm" (string 157959) from the program's folder.
        [Fact]
        public void EveryLocalHelpPageIsBesideTheProgramUnderANameThatResolvesThere()
        {
            string folder = Path.GetDirectoryName(typeof(MainForm8).Assembly.Location);
            var pages = new[] { 60107, 71352, 18534, 53205, 11713, 42724, 40410, 132830, 132859 }.Select(StringTable.Get)
                .Concat(new[] { "help/templates.htm" });
            Assert.All(pages, page => Assert.True(page.EndsWith(StringTable.Get(157959)) && File.Exists(Path.Combine(folder, page)), page));
        }
    }
}
