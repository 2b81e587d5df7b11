using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace App.Tests
{
    // What the program hands the engine or expects it to keep: the recovery copy of an unsaved project, the compare
    // player's sync, the preview position and "close the program when finished".
    public class EngineJoinTests
    {
        static string DataLog(string name, int seconds) => ViewTests.DataLog(name, seconds);

        static MainForm6 Compare(MainForm8 main)
        {
            Ui.Click(main, "Compare...");
            return Application.OpenForms.OfType<MainForm6>().Single(f => !f.IsDisposed);
        }

        [Fact]
        public void AChangeLeavesARecoveryCopyThatSavingAndANormalCloseRemove()
        {
            string copy = NativeMethods.RecoveryPath;
            Ui.Start(main =>
            {
                main.OpenFile(DataLog("unsaved lap", 20));
                Assert.Contains("unsaved lap", File.ReadAllText(copy));
                Ui.AnswerFile(Path.Combine(Ui.Home, "recovered.rr3"));
                Ui.Menu(main, "File", "Save Project As");
                Assert.False(File.Exists(copy));
                main.OpenFile(DataLog("unsaved lap 2", 20));
                Assert.True(File.Exists(copy));
            });
            Assert.False(File.Exists(copy));
        }

        [Fact]
        public void SyncKeptInTheComparePlayerIsTheInputsSync()
        {
            Ui.Start(main =>
            {
                NativeMethods.FileStore.CloseAll();
                main.OpenFile(DataLog("sync a", 40));
                main.OpenFile(DataLog("sync b", 20));
                main.IsLocked = false;  // as saved
                MainForm6 player = Compare(main);
                Ui.Field<RadioButton>(player, "actualSizeRadio").Checked = true;
                Ui.Field<TextBox>(player, "commentTextBox").Text = "12";
                Ui.Call(player, "OnInputLeave", player, EventArgs.Empty);
                Ui.Field<TextBox>(player, "filterTextBox").Text = "2";
                Ui.Call(player, "OnScaleLeave", player, EventArgs.Empty);
                Ui.AnswerMessage("Yes");
                player.Close();
                Assert.True(main.IsLocked, "the kept sync did not mark the project modified");
                NativeMethods.DeviceApi2.Input input = NativeMethods.DeviceApi2.Inputs.Single(x => x.Name == "sync a");
                Assert.Equal(12f, input.SyncOffset);
                Assert.Equal(2.0, input.Speed);
                Ui.Field<ListView>(main, "listView").Items.Cast<ListViewItem>().First(i => i.Text == "sync a").Selected = true;
                Ui.Answer<MainForm>(f =>
                {
                    Ui.Field<NumericUpDown>(f, "syncOffsetInput").Value = 5;
                    Ui.Click(f, "OK");
                });
                Ui.Menu(main, "Input Media", "Input Options");
                Assert.Equal("5", Ui.Field<TextBox>(Compare(main), "commentTextBox").Text);
            });
        }

        [Fact]
        public void ComparePlayerOpensAtTheTimelinesPosition()
        {
            Ui.Start(main =>
            {
                TrackBar timeline = Ui.Field<TrackBar>(main, "scaleTrackBar");
                timeline.Value = timeline.Maximum / 4;
                Ui.Call(main, "TryRefresh", timeline, EventArgs.Empty);
                float time = main.CurrentValue;
                Assert.NotEqual(0f, time);
                Assert.Equal(time.ToString(CultureInfo.InvariantCulture), Ui.Field<TextBox>(Compare(main), "pathTextBox").Text);
            }, DataLog("position lap", 40));
        }

        [Fact]
        public void CloseWhenFinishedEndsTheProgramThroughItsSaveQuestion()
        {
            string asked = null;
            Ui.Settings(("UploadVideo", 0));
            Ui.Start(main =>
            {
                Ui.Answer<MainForm12>(f => f.BeginInvoke(new Action(() => Ui.Click(f, "Render..."))));
                Ui.AnswerFile(Path.Combine(Ui.Home, "closing.mp4"));
                Ui.Answer<ProgressForm>(p => Ui.Field<CheckBox>(p, "m_shuffle").Checked = true);
                Ui.Menu(main, "File", "Render Video");
                main.IsLocked = true;
                Ui.AnswerMessage("Cancel", text => asked = text);
                Ui.Idle();
                Assert.True(main.Visible);
            }, DataLog("closing lap", 10));
            Assert.Contains("Save the changes you made to the open project?", asked);
        }
    }
}
