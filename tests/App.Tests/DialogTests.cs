using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace App.Tests
{
    public class DialogTests
    {
        static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        static char Typed(InputDialog dialog, char key)
        {
            var e = new KeyPressEventArgs(key);
            typeof(InputDialog).GetMethod("OnInputKeyPress", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(dialog, new object[] { Field<TextBox>(dialog, "inputTextBox"), e });
            return e.KeyChar;
        }

        [Fact]
        public void InputDialogHandsBackTheTypedValue()
        {
            // On the tests' UI thread, where the program runs.
            Ui.Run(() =>
            {
                using (var dialog = new InputDialog())
                {
                    dialog.ShowPrompt("Name", "Title", "", "first", InputDialog.InputKind.Text);
                    dialog.Show();
                    Field<TextBox>(dialog, "inputTextBox").Text = "Lap 3";
                    Assert.Equal("Lap 3", dialog.GetInput());
                    Assert.Equal("Title", dialog.Text);
                }
            });
        }

        [Fact]
        public void InputDialogRefusesWhatItsKindRefuses()
        {
            // On the tests' UI thread, where the program runs.
            Ui.Run(() =>
            {
                using (var dialog = new InputDialog())
                {
                    dialog.ShowPrompt("Count", "Title", "a note", "", InputDialog.InputKind.Integer);
                    Assert.Equal('7', Typed(dialog, '7'));
                    Assert.Equal('\0', Typed(dialog, 'x'));
                    dialog.ShowPrompt("Time", "Title", "", "", InputDialog.InputKind.Decimal);
                    Assert.Equal('-', Typed(dialog, '-'));
                    Assert.Equal('\0', Typed(dialog, 'q'));
                    dialog.ShowPrompt("Key", "Title", "", "", InputDialog.InputKind.Text);
                    Assert.Equal('q', Typed(dialog, 'q'));
                }
            });
        }

        [Fact]
        public void TextViewerShowsEveryLineOfTheReport()
        {
            // On the tests' UI thread, where the program runs.
            Ui.Run(() =>
            {
                using (var viewer = new TextViewerForm())
                {
                    viewer.ShowText("Errors", "a.mp4: failed\nb.csv: failed", "Report");
                    viewer.Show();
                    var box = Field<TextBox>(viewer, "textBox");
                    Assert.Equal(new[] { "a.mp4: failed", "b.csv: failed" }, box.Lines);
                    Assert.Equal("Report", viewer.Text);
                }
            });
        }
    }
}
