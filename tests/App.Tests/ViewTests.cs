using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace App.Tests
{
    public class ViewTests
    {
        internal static string DataLog(string name, int seconds)
        {
            string path = Path.Combine(Ui.Home, name + ".csv");
            File.WriteAllText(path, "Time,Speed\n" + string.Join("\n", Enumerable.Range(0, seconds + 1).Select(t => t + "," + (10 + t))) + "\n");
            return path;
        }

        static uint Import(string path)
        {
            uint id = NativeMethods.DeviceApi2.ImportFile(path);
            Assert.NotEqual(0u, id);
            return id;
        }

        [Fact]
        public void ViewToggleIsAppliedToTheEngineAndKept()
        {
            Ui.Settings(("ViewFlags", 127));
            Ui.Start(main =>
            {
                Ui.Menu(main, "View", "Show Grid");
                Assert.False(Ui.Field<ToolStripMenuItem>(main, "gridItem").Checked);
            });
            Assert.Equal(127 & ~8, Program.ReadIntSetting("ViewFlags", -1));
            Assert.Equal(127u & ~8u, NativeMethods.ViewFlags & 127u);
            Ui.Start(main => Assert.False(Ui.Field<ToolStripMenuItem>(main, "gridItem").Checked));
        }

        [Fact]
        public void TimelineMovesTheCurrentTimeAndThePreviewFollows()
        {
            Ui.Start(main =>
            {
                TrackBar timeline = Ui.Field<TrackBar>(main, "scaleTrackBar");
                bool redrawn = false;
                Ui.Field<PictureBox>(main, "pictureBox1").Invalidated += (s, e) => redrawn = true;
                timeline.Value = timeline.Maximum / 4;
                Ui.Call(main, "TryRefresh", timeline, EventArgs.Empty);
                Assert.Equal(main.Limit / 4, main.CurrentValue, 3);
                Assert.True(redrawn);
                Assert.Equal(timeline.Maximum / 4, timeline.Value);
            });
        }

        [Fact]
        public void AboutShowsTheProgramAndItsLicence()
        {
            string about = null;
            Ui.Start(main =>
            {
                Ui.AnswerMessage("OK", text => about = text);
                Ui.Menu(main, "Help", "About CyveVex");
            });
            Assert.Contains("Unregistered copy", about);
        }

        [Fact]
        public void EngineOptionsOfAnUnregisteredCopyAreLockedAndOkKeepsTheValues()
        {
            bool anyFlagEnabled = true;
            Ui.Start(main =>
            {
                Ui.Answer<OptionsForm4>(f =>
                {
                    anyFlagEnabled = Ui.Controls(f).OfType<CheckBox>().Any(c => c.Name.StartsWith("cbToggle") && c.Name != "cbToggle11" && c.Enabled);
                    Ui.Click(f, "OK");
                });
                Ui.Menu(main, "Edit", "Engine Options");
            });
            Assert.False(anyFlagEnabled);
            Assert.NotEqual(-1, Program.ReadIntSetting(StringTable.GetString(153538), -1));
        }

        [Fact]
        public void DeviceWindowFollowsTheInputs()
        {
            Ui.Start(main =>
            {
                NativeMethods.FileStore.CloseAll();
                Ui.Click(main, "Devices...");
                DeviceForm devices = Application.OpenForms.OfType<DeviceForm>().Single();
                int before = Ui.Field<ComboBox>(devices, "comboSort").Items.Count;
                main.OpenFile(DataLog("devices lap", 30));
                Assert.Equal(before + 1, Ui.Field<ComboBox>(devices, "comboSort").Items.Count);
                Assert.Contains("devices lap", Ui.Field<ComboBox>(devices, "comboSort").Items.Cast<string>());
            });
        }

        [Fact]
        public void ComparePlayerShowsTwoInputsAndApplyHandsItsSettingsToTheEngine()
        {
            string warning = null;
            string[] channels = null;
            Ui.Start(main =>
            {
                NativeMethods.FileStore.CloseAll();
                Import(DataLog("compare a", 40));
                Import(DataLog("compare b", 20));
                Ui.Click(main, "Compare...");
                MainForm6 player = Application.OpenForms.OfType<MainForm6>().Single();
                Assert.Equal(new[] { "compare a", "compare b" }, Ui.Field<ComboBox>(player, "leftCombo").Items.Cast<string>());
                Assert.Equal(40.0, Ui.Field<double>(player, "speedStep"));
                Assert.Equal(0.0, Ui.Field<double>(player, "contrast"));
                NativeMethods.Logger.Reset();
                Ui.Call(player, "ReleaseHandles");
                Ui.Call(player, "UpdateSliders", uint.MaxValue);
                Assert.Equal(0, NativeMethods.Logger.GetErrorCount());
                ComboBox channel = Ui.Field<ComboBox>(player, "deviceCombo");
                channels = channel.Items.Cast<string>().ToArray();
                Ui.AnswerMessage("OK", text => warning = text);
                channel.SelectedIndex = -1;
                Ui.Click(player, "Apply");
                channel.SelectedIndex = 1;
                Ui.Click(player, "Apply");
            });
            Assert.Contains("lesser than 60 seconds", warning);
            Assert.Contains("Speed", channels);
            Assert.True(NativeMethods.Session.Settings.ContainsKey(1));
        }
    }
}
