using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace App.Tests
{
    // The keyframe editor (EditorForm2) opened from the main window's Keyframes button: its rows are the project's
    // display objects; keyframes are inserted at a typed time, edited in RangeDialog, shifted and deleted.
    public class KeyframeTests
    {
        // A project with two display objects (channels 1 and 2).
        static string Objects()
        {
            string folder = Path.Combine(Ui.Home, "keyframes-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, "gauges.rro");
            File.WriteAllText(path, "AppObjects\t1\n" +
                "object\t5\tSpeed dial\t\t0\t0\t0\t0\t0\t0\t0\t300\t300\t\t\n" +
                "object\t2\tTitle\t\t0\t0\t0\t0\t0\t0\t0\t400\t60\t\t\n");
            return path;
        }

        static EditorForm2 OpenEditor(MainForm8 main)
        {
            Ui.Click(main, "Keyframes");
            return Application.OpenForms.OfType<EditorForm2>().Single(f => f.Visible);
        }

        // A click into the editor's picture: on the row of channel (1-based) at x pixels from the left.
        static void ClickRow(EditorForm2 editor, uint channel, int x)
        {
            PictureBox box = Ui.Field<PictureBox>(editor, "pictureBox");
            Ui.Call(editor, "pictureBox_MouseDown", box, new MouseEventArgs(MouseButtons.Left, 1, x, (int)(channel - 1) * 20 + 5, 0));
        }

        static void Type(string text, string button = "OK") =>
            Ui.Answer<InputDialog>(d =>
            {
                Ui.Field<TextBox>(d, "inputTextBox").Text = text;
                Ui.Click(d, button);
            });

        static float[] Times(uint channel) =>
            Enumerable.Range(0, (int)NativeMethods.Logger.GetCount(channel)).Select(i => NativeMethods.Logger.GetTime(channel, (uint)i)).ToArray();

        static void Insert(EditorForm2 editor, string time)
        {
            Type(time);
            Ui.Click(editor, "Add");
        }

        [Fact]
        public void InsertAddsAKeyframeAtTheTypedTimeToTheSelectedObject()
        {
            Ui.Start(main =>
            {
                EditorForm2 editor = OpenEditor(main);
                ClickRow(editor, 2, 1);
                string title = null, typed = null;
                Ui.Answer<InputDialog>(d =>
                {
                    title = d.Text;
                    TextBox box = Ui.Field<TextBox>(d, "inputTextBox");
                    box.Text = "";
                    // typed key by key through the prompt's filter: the letter is refused, the decimal point taken
                    foreach (char key in "12x.5")
                    {
                        var e = new KeyPressEventArgs(key);
                        box.SelectionStart = box.Text.Length;
                        Ui.Call(d, "OnInputKeyPress", box, e);
                        if (e.KeyChar != '\0')
                            box.AppendText(e.KeyChar.ToString());
                    }
                    typed = box.Text;
                    Ui.Click(d, "OK");
                });
                Ui.Click(editor, "Add");
                Assert.Equal("Add Keyframe at Time", title);
                Assert.Equal("12.5", typed);
                Assert.Equal(new[] { 12.5f }, Times(2));
                Assert.Empty(Times(1));
                Assert.Equal(12.5f, main.CurrentValue);
                Assert.True(main.IsLocked);
                Assert.Equal(1, NativeMethods.FileStore.GetState());
            }, Objects());
        }

        [Fact]
        public void InsertRefusesATimeNotAfterTheFirstKeyframeAndACancelledPrompt()
        {
            Ui.Start(main =>
            {
                EditorForm2 editor = OpenEditor(main);
                ClickRow(editor, 1, 1);
                Insert(editor, "10");
                string message = null;
                Type("4");
                Ui.AnswerMessage("OK", text => message = text);
                Ui.Click(editor, "Add");
                Type("30", "Cancel");
                Ui.Click(editor, "Add");
                Assert.Contains("must come later than the object's first keyframe", message);
                Assert.Equal(new[] { 10f }, Times(1));
            }, Objects());
        }

        [Fact]
        public void NothingSelectedAsksForAnObjectFirst()
        {
            Ui.Start(main =>
            {
                EditorForm2 editor = OpenEditor(main);
                string message = null;
                Ui.AnswerMessage("OK", text => message = text);
                Ui.Click(editor, "Add");
                Assert.Contains("Please select a display object first", message);
                Assert.Empty(Times(1));
            }, Objects());
        }

        [Fact]
        public void EditSetsTheTimeAndFlagsOfTheSelectedKeyframe()
        {
            Ui.Start(main =>
            {
                EditorForm2 editor = OpenEditor(main);
                ClickRow(editor, 1, 1);
                Insert(editor, "5");
                Insert(editor, "12");
                string header = null, previous = null;
                Ui.Answer<RangeDialog>(d =>
                {
                    header = Ui.Field<Label>(d, "headerLabel").Text;
                    previous = Ui.Field<Label>(d, "previousTimeLabel").Text;
                    Ui.Field<TextBox>(d, "startTextBox").Text = "15";
                    Ui.Field<CheckBox>(d, "optionCheckBox2").Checked = true;
                    Ui.Field<CheckBox>(d, "optionCheckBox14").Checked = true;
                    Ui.Click(d, "OK");
                });
                Ui.Click(editor, "Edit");
                Assert.StartsWith("Starts: ", header);
                Assert.Contains("05", previous);
                Assert.Equal(new[] { 5f, 15f }, Times(1));
                uint flags = NativeMethods.Logger.GetFlags(1, 1);
                Assert.NotEqual(0u, flags);
                Assert.Equal(0u, NativeMethods.Logger.GetFlags(1, 0));
                Assert.Equal(15f, main.CurrentValue);
            }, Objects());
        }

        [Fact]
        public void EditMovingAKeyframeBeforeThePreviousOneAsksAndReorders()
        {
            Ui.Start(main =>
            {
                EditorForm2 editor = OpenEditor(main);
                ClickRow(editor, 1, 1);
                Insert(editor, "5");
                Insert(editor, "10");
                Insert(editor, "20");
                string question = null;
                Ui.Answer<RangeDialog>(d =>
                {
                    Ui.Field<TextBox>(d, "startTextBox").Text = "7";
                    Ui.Nested(f => f.GetType().Name == "MessageBoxForm", f =>
                    {
                        question = (string)f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f);
                        Ui.Click(f, "Yes");
                    });
                    Ui.Click(d, "OK");
                });
                Ui.Click(editor, "Edit");
                Assert.Contains("at or before the previous keyframe", question);
                Assert.Equal(new[] { 5f, 7f, 10f }, Times(1));
                Assert.Equal(uint.MaxValue, Ui.Field<uint>(editor, "selectedRow"));
            }, Objects());
        }

        [Fact]
        public void ShiftMovesTheSelectedAndLaterKeyframesEarlier()
        {
            Ui.Start(main =>
            {
                EditorForm2 editor = OpenEditor(main);
                ClickRow(editor, 1, 1);
                Insert(editor, "5");
                Insert(editor, "10");
                Insert(editor, "20");
                // select the keyframe at 10 s again
                Ui.Call(editor, "pictureBox_MouseDown", Ui.Field<PictureBox>(editor, "pictureBox"), KeyAt(editor, 1, 10f));
                Type("2.5");
                Ui.Click(editor, "Shift");
                Assert.Equal(new[] { 5f, 7.5f, 17.5f }, Times(1));
                string message = null;
                Type("3");
                Ui.AnswerMessage("OK", text => message = text);
                Ui.Click(editor, "Shift");
                Assert.Contains("cannot be shifted to or before the keyframe ahead of it", message);
                Assert.Equal(new[] { 5f, 7.5f, 17.5f }, Times(1));
            }, Objects());
        }

        // Mouse arguments on the keyframe at the given time of a channel (the editor's zoom and view time).
        static MouseEventArgs KeyAt(EditorForm2 editor, uint channel, float time)
        {
            float zoom = Ui.Field<float>(editor, "zoom");
            float view = Ui.Field<float>(editor, "viewTime");
            return new MouseEventArgs(MouseButtons.Left, 1, (int)Math.Round((time - view) * zoom), (int)(channel - 1) * 20 + 5, 0);
        }

        [Fact]
        public void DeleteRemovesTheSelectedKeyframeOrTheWholeChannel()
        {
            Ui.Start(main =>
            {
                EditorForm2 editor = OpenEditor(main);
                ClickRow(editor, 1, 1);
                Insert(editor, "5");
                Insert(editor, "10");
                ClickRow(editor, 2, 1);
                Insert(editor, "3");
                Ui.Call(editor, "pictureBox_MouseDown", Ui.Field<PictureBox>(editor, "pictureBox"), KeyAt(editor, 1, 10f));
                string keyQuestion = null, channelQuestion = null;
                Ui.AnswerMessage("Yes", text => keyQuestion = text);
                Ui.Call(editor, "Control_KeyDown", editor, new KeyEventArgs(Keys.Delete));
                Assert.Contains("Delete \"Speed dial\"'s selected keyframe?", keyQuestion);
                Assert.Equal(new[] { 5f }, Times(1));
                ClickRow(editor, 2, 1);
                Ui.AnswerMessage("No");
                Ui.Click(editor, "Delete");
                Assert.Equal(new[] { 3f }, Times(2));
                ClickRow(editor, 2, 1);
                Ui.AnswerMessage("Yes", text => channelQuestion = text);
                Ui.Click(editor, "Delete");
                Assert.Contains("Delete all the keyframes of the display object \"Title\"", channelQuestion);
                Assert.Empty(Times(2));
                Assert.Equal(new[] { 5f }, Times(1));
            }, Objects());
        }

        [Fact]
        public void InfoTipsFollowTheirSetting()
        {
            Ui.Settings(("KeyframeInfoTip", 0));
            Ui.Start(main =>
            {
                EditorForm2 editor = OpenEditor(main);
                CheckBox tips = Ui.Field<CheckBox>(editor, "infoTipCheckBox");
                Assert.False(tips.Checked);
                tips.Checked = true;
                Assert.Equal(1, Program.ReadIntSetting("KeyframeInfoTip", 0));
                tips.Checked = false;
                Assert.Equal(0, Program.ReadIntSetting("KeyframeInfoTip", 1));
            }, Objects());
        }

    }
}
