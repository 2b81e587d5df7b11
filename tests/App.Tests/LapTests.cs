using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace App.Tests
{
    // The lap list (PageBrowserForm), lap timing from the data (OnCropLapsSyncClicked, OnLapTimingFromDataClick, MainForm14) and the
    // sync and offset window (MainForm10), each run from the main window on a data log the test writes: a car going
    // round a circle (centre 45 N 7 E, radius 0.001 degrees) clockwise, heading north at the west point
    // (45 N, 6.999 E), which it passes at 10, 72, 130 and 191 s (laps of 62, 58 and 61 s); the log ends at 200 s.
    public class LapTests
    {
        static readonly double[] Crossings = { 10, 72, 130, 191 };

        static string WriteTrack(string name)
        {
            var text = new StringBuilder("Time,Latitude,Longitude,Speed,Heading\n");
            for (int t = 0; t <= 200; t++)
            {
                int k = t <= Crossings[1] ? 0 : t <= Crossings[2] ? 1 : 2;
                double laps = k + (t - Crossings[k]) / (Crossings[k + 1] - Crossings[k]);
                double angle = 2 * Math.PI * laps;
                text.AppendLine(string.Format(CultureInfo.InvariantCulture, "{0},{1:F7},{2:F7},25,{3:F2}",
                    t, 45 + 0.001 * Math.Sin(angle), 7 - 0.001 * Math.Cos(angle), ((laps * 360) % 360 + 360) % 360));
            }
            string path = Path.Combine(Ui.Home, name + ".csv");
            File.WriteAllText(path, text.ToString());
            return path;
        }

        // The main window with the data log added as an input (as Add Input Files and a drop add it), selected in the list.
        static void WithTrack(string name, Action<MainForm8, uint> job) =>
            Ui.Start(main => job(main, Add(main, WriteTrack(name))));

        static uint Add(MainForm8 main, string path)
        {
            main.ProcessFiles(new[] { path });
            string name = Path.GetFileNameWithoutExtension(path);
            uint id = NativeMethods.DeviceApi2.FindByName(name);
            Assert.NotEqual(0u, id);
            Select(main, name);
            return id;
        }

        static void Select(MainForm8 main, string name)
        {
            ListView list = Ui.Field<ListView>(main, "listView");
            foreach (ListViewItem item in list.Items)
                item.Selected = item.Text == name;
        }

        static float[] Laps(uint id) =>
            Enumerable.Range(0, (int)NativeMethods.DeviceApi2.GetLapCount(id)).Select(i => NativeMethods.DeviceApi2.GetLapTime(id, (uint)i)).ToArray();

        static void AssertLaps(double[] expected, uint id)
        {
            float[] laps = Laps(id);
            Assert.Equal(expected.Length, laps.Length);
            for (int i = 0; i < laps.Length; i++)
                Assert.Equal(expected[i], laps[i], 2);
        }

        static NativeMethods.DeviceApi2.DeviceRecord Record(uint id) =>
            (NativeMethods.DeviceApi2.DeviceRecord)Marshal.PtrToStructure(NativeMethods.DeviceApi2.GetRecord(id), typeof(NativeMethods.DeviceApi2.DeviceRecord));

        static NativeMethods.DeviceApi2.WindowInfo Line(uint id) =>
            (NativeMethods.DeviceApi2.WindowInfo)Marshal.PtrToStructure(NativeMethods.DeviceApi2.GetWindowInfo(id), typeof(NativeMethods.DeviceApi2.WindowInfo));

        static PageBrowserForm OpenLapList(MainForm8 main)
        {
            Ui.Click(main, "Lap List");
            return Shown<PageBrowserForm>();
        }

        // The modeless window the main window keeps open (the lap list, the sync window).
        static T Shown<T>() where T : Form => Application.OpenForms.OfType<T>().Single(f => f.Visible);

        static string[] Entries(PageBrowserForm laps) =>
            Ui.Field<ListBox>(laps, "entryListBox").Items.Cast<object>().Select(o => o.ToString().Trim()).ToArray();

        // Types a time into a box of the sync window and presses Enter.
        static void Type(MainForm10 sync, string box, string text)
        {
            TextBox field = Ui.Field<TextBox>(sync, box);
            field.Text = text;
            Ui.Call(sync, box + "_KeyDown", field, new KeyEventArgs(Keys.Enter));
        }

        // The lap timing setup reached from the lap list, answered with a line at latitude, longitude and heading.
        static void SetLine(PageBrowserForm laps, decimal latitude, decimal longitude, decimal heading, decimal shortestLap)
        {
            Ui.Answer<MainForm14>(f =>
            {
                Ui.Field<CheckBox>(f, "useLineCheck").Checked = true;
                Ui.Field<NumericUpDown>(f, "latitudeInput").Value = latitude;
                Ui.Field<NumericUpDown>(f, "longitudeInput").Value = longitude;
                Ui.Field<NumericUpDown>(f, "headingInput").Value = heading;
                Ui.Field<NumericUpDown>(f, "rangeXInput").Value = 0.0002m;
                Ui.Field<NumericUpDown>(f, "rangeYInput").Value = 0.0002m;
                Ui.Field<NumericUpDown>(f, "minLapTimeInput").Value = shortestLap;
                Ui.Click(f, "OK");
            });
            Ui.Click(laps, "Lap Timing Start/Finish Settings");
        }

        // Lap timing from the data: Yes (the start/finish line at the position the data has at the current time).
        static void SetLineHere(MainForm8 main, float time)
        {
            main.CurrentValue = time;
            Ui.AnswerMessage("Yes");
            Ui.Click(main, "Crop / Laps / Sync");
        }

        [Fact]
        public void LapTimingYesSetsTheLineFromTheDataAtTheCurrentTimeAndTheLapListFollows()
        {
            WithTrack("yes track", (main, id) =>
            {
                PageBrowserForm laps = OpenLapList(main);
                Assert.Single(Entries(laps));
                string asked = null;
                main.CurrentValue = 10f;
                Ui.AnswerMessage("Yes", text => asked = text);
                Ui.Click(main, "Crop / Laps / Sync");

                Assert.Contains("Set the start/finish line at the current position of this data log?", asked);
                NativeMethods.DeviceApi2.WindowInfo line = Line(id);
                Assert.Equal(1, line.Flags & 1);
                Assert.Equal(45.0, line.Height, 6);
                Assert.Equal(6.999, line.Width, 6);
                Assert.Equal(0.0, line.Size, 3);
                Assert.Equal(30f, line.Scale);
                AssertLaps(Crossings, id);
                Assert.Equal(5, Entries(laps).Length);
                Assert.True(main.IsLocked);
            });
        }

        [Fact]
        public void LapListShowsTheLapsWithTheBestAndAClickMovesTheTimeline()
        {
            WithTrack("list track", (main, id) =>
            {
                SetLineHere(main, 10f);
                PageBrowserForm laps = OpenLapList(main);

                Assert.True(laps.Visible);
                Assert.Equal("list track", Ui.Field<ComboBox>(laps, "pageComboBox").SelectedItem);
                Assert.Equal(new[]
                {
                    "Lap 000 time: 0:10.000 (before the first lap)",
                    "Lap 001 time: 1:02.000",
                    "Lap 002 time: 0:58.000 best lap",
                    "Lap 003 time: 1:01.000",
                    "Lap 004 time: 0:09.000 (rest of the data log)"
                }, Entries(laps));

                Ui.Field<ListBox>(laps, "entryListBox").SelectedIndex = 2;
                Assert.Equal(130f, main.CurrentValue, 2);
            });
        }

        [Fact]
        public void LapTimingAndTheLapListFollowTheInputsSync()
        {
            WithTrack("synced track", (main, id) =>
            {
                Ui.Click(main, "Sync / Offset");
                MainForm10 sync = Shown<MainForm10>();
                Type(sync, "primaryTextBox", "5");
                Type(sync, "secondaryTextBox", "20");
                Ui.Click(sync, "OK");
                SetLineHere(main, 10f - 5f + 20f);
                AssertLaps(Crossings, id);
                PageBrowserForm laps = OpenLapList(main);

                Ui.Field<ListBox>(laps, "entryListBox").SelectedIndex = 1;
                Assert.Equal(72f - 5f + 20f, main.CurrentValue, 2);
            });
        }

        [Fact]
        public void LapListButtonsOpenThePropertiesTheLapSetupAndTheLapEditorOfTheInput()
        {
            WithTrack("buttons track", (main, id) =>
            {
                SetLineHere(main, 10f);
                PageBrowserForm laps = OpenLapList(main);
                string properties = null, setup = null, editor = null;

                Ui.Answer<MainForm3>(f => { properties = Ui.Field<string>(f, "inputName"); Ui.Click(f, "Cancel"); });
                Ui.Click(laps, "Data Properties");
                Ui.Answer<MainForm14>(f => { setup = f.Text; Ui.Click(f, "Cancel"); });
                Ui.Click(laps, "Lap Timing Start/Finish Settings");
                Ui.Answer<EntryDialog>(f => { editor = string.Join("|", Ui.Field<ListBox>(f, "entryListBox").Items.Cast<object>().Select(o => o.ToString())); Ui.Click(f, "Cancel"); });
                Ui.Click(laps, "Edit Lap Times");

                Assert.Equal("buttons track", properties);
                Assert.Equal("Lap Timing Setup - buttons track", setup);
                Assert.Equal(4, editor.Split('|').Length);
                Assert.StartsWith("1.  0:10.000", editor);
                AssertLaps(Crossings, id);
            });
        }

        [Fact]
        public void LapListRemovesTheLapTimingOnlyOnYesAndRefusesWhenThereIsNone()
        {
            WithTrack("remove track", (main, id) =>
            {
                SetLineHere(main, 10f);
                PageBrowserForm laps = OpenLapList(main);
                string asked = null, refused = null;

                Ui.AnswerMessage("No");
                Ui.Click(laps, "Remove Lap Timing Data");
                AssertLaps(Crossings, id);

                Ui.AnswerMessage("Yes", text => asked = text);
                Ui.Click(laps, "Remove Lap Timing Data");
                Assert.Contains("Remove the lap timing from this input?", asked);
                Assert.Empty(Laps(id));
                Assert.Equal(0, Line(id).Flags & 1);
                Assert.Single(Entries(laps));

                Ui.AnswerMessage("OK", text => refused = text);
                Ui.Click(laps, "Remove Lap Timing Data");
                Assert.Contains("There is no lap timing on this input to remove.", refused);
            });
        }

        [Fact]
        public void LapListButtonsAskForADataInputWhenNoneIsChosen()
        {
            WithTrack("none track", (main, id) =>
            {
                PageBrowserForm laps = OpenLapList(main);
                Ui.Field<ComboBox>(laps, "pageComboBox").SelectedIndex = 0;
                Assert.Empty(Entries(laps));
                string said = null;

                Ui.AnswerMessage("OK", text => said = text);
                Ui.Click(laps, "Lap Timing Start/Finish Settings");
                Assert.Contains("Please select a data input first.", said);
            });
        }

        [Fact]
        public void LapTimingNoOpensTheSetupWhoseLineAndShortestLapTimeTheLaps()
        {
            WithTrack("no track", (main, id) =>
            {
                PageBrowserForm laps = OpenLapList(main);
                string title = null;
                Ui.AnswerMessage("No");
                Ui.Answer<MainForm14>(f =>
                {
                    title = f.Text;
                    Ui.Field<CheckBox>(f, "useLineCheck").Checked = true;
                    Ui.Field<NumericUpDown>(f, "latitudeInput").Value = 45m;
                    Ui.Field<NumericUpDown>(f, "longitudeInput").Value = 6.999m;
                    Ui.Field<NumericUpDown>(f, "minLapTimeInput").Value = 65m;
                    Ui.Click(f, "OK");
                });
                Ui.Click(main, "Crop / Laps / Sync");

                Assert.Equal("Lap Timing Setup - no track", title);
                AssertLaps(new[] { 10.0, 130.0 }, id);
                Assert.Equal(3, Entries(laps).Length);
            });
        }

        [Fact]
        public void LineCountsOnlyCrossingsInItsDirectionAndRange()
        {
            WithTrack("rules track", (main, id) =>
            {
                // the east point (45 N, 7.001 E), passed heading south halfway round each lap
                PageBrowserForm laps = OpenLapList(main);
                SetLine(laps, 45m, 7.001m, 180m, 30m);
                AssertLaps(new[] { 41.0, 101.0, 160.5 }, id);

                // heading north there: the southward passes do not count, the west point is out of range
                SetLine(laps, 45m, 7.001m, 0m, 30m);
                Assert.Empty(Laps(id));
                Assert.Single(Entries(laps));
            });
        }

        [Fact]
        public void LapTimingFromDataNeedsASelectedDataInput()
        {
            string video = Path.Combine(Ui.Home, "cam.mp4");
            File.WriteAllBytes(video, new byte[16]);
            Ui.Start(main =>
            {
                uint id = Add(main, video);
                string none = null, notData = null;
                Select(main, "");
                Ui.AnswerMessage("OK", text => none = text);
                Ui.Menu(main, "Input Media", "Lap Timing from Data");
                Select(main, "cam");
                Ui.AnswerMessage("OK", text => notData = text);
                Ui.Menu(main, "Input Media", "Lap Timing from Data");

                Assert.Contains("Please select the data input whose start/finish line should be set", none);
                Assert.Contains("The start/finish line can only be set from a data input.", notData);
                Assert.Equal(0, Line(id).Flags & 1);
            });
        }

        [Fact]
        public void SyncWindowMovesTheOffsetsAndOkCommitsThemWithAnUndoPoint()
        {
            WithTrack("sync track", (main, id) =>
            {
                Ui.Click(main, "Sync / Offset");
                MainForm10 sync = Shown<MainForm10>();
                Assert.True(sync.Visible);
                Assert.False(sync.Modal);
                Assert.Equal("sync track", Ui.Field<ComboBox>(sync, "itemComboBox").SelectedItem);

                Ui.Click(sync, "+10s");
                Ui.Click(sync, "+1 s");
                Ui.Click(sync, "-0.10s");
                Type(sync, "secondaryTextBox", "1:05.5");
                Type(sync, "factorTextBox", "fast");
                Assert.Equal("1.0", Ui.Field<TextBox>(sync, "factorTextBox").Text);
                Assert.Equal(10.9f, Record(id).StartOffset, 3);
                Assert.Equal(65.5f, Record(id).SyncOffset, 3);
                Assert.Equal("10.9", Ui.Field<TextBox>(sync, "primaryTextBox").Text);
                Assert.Equal("65.5", Ui.Field<TextBox>(sync, "secondaryTextBox").Text);

                uint undo = NativeMethods.AppHost.GetCount();
                Ui.Click(sync, "OK");
                Assert.False(sync.Visible);
                Assert.Equal(undo + 1, NativeMethods.AppHost.GetCount());
                Assert.True(main.IsLocked);
                Assert.Equal(10.9f, Record(id).StartOffset, 3);
                Assert.Equal(65.5f, Record(id).SyncOffset, 3);

                Ui.Menu(main, "Edit", "Undo");
                Assert.Equal(0f, Record(id).StartOffset);
                Assert.Equal(0f, Record(id).SyncOffset);
            });
        }

        [Fact]
        public void SyncWindowCancelRestoresTheOffsetsWithoutAnUndoPoint()
        {
            WithTrack("cancel track", (main, id) =>
            {
                Ui.Click(main, "Sync / Offset");
                MainForm10 sync = Shown<MainForm10>();
                uint undo = NativeMethods.AppHost.GetCount();
                Ui.Click(sync, "+10s");
                Assert.Equal(10f, Record(id).StartOffset, 3);

                Ui.Click(sync, "Cancel");
                Assert.False(sync.Visible);
                Assert.Equal(0f, Record(id).StartOffset);
                Assert.Equal(undo, NativeMethods.AppHost.GetCount());
            });
        }

        [Fact]
        public void SyncWindowAsksToKeepChangesWhenAnotherInputIsChosen()
        {
            WithTrack("switch track", (main, id) =>
            {
                uint other = Add(main, WriteTrack("other track"));
                Select(main, "switch track");
                Ui.Click(main, "Sync / Offset");
                MainForm10 sync = Shown<MainForm10>();
                ComboBox inputs = Ui.Field<ComboBox>(sync, "itemComboBox");
                string asked = null;

                Ui.Click(sync, "+1 s");
                Ui.AnswerMessage("Cancel", text => asked = text);
                inputs.SelectedItem = "other track";
                Assert.Contains("Do you want to keep changes to \"switch track\"?", asked);
                Assert.Equal("switch track", inputs.SelectedItem);
                Assert.Equal(1f, Record(id).StartOffset, 3);

                Ui.AnswerMessage("No");
                inputs.SelectedItem = "other track";
                Assert.Equal(0f, Record(id).StartOffset);

                Ui.Click(sync, "+10s");
                Ui.AnswerMessage("Yes");
                inputs.SelectedItem = "switch track";
                Assert.Equal(10f, Record(other).StartOffset, 3);
                Assert.Equal("switch track", inputs.SelectedItem);
            });
        }

        [Fact]
        public void SyncThumbnailDropsTheUnsavedOffsetAndShowsTheVideoFrameAtTheCurrentTime()
        {
            string video = Path.Combine(Ui.Home, "onboard.mp4");
            // 3 seconds of video at the nominal bit rate.
            File.WriteAllBytes(video, new byte[3000000]);
            Ui.Start(main =>
            {
                uint id = Add(main, video);
                main.CurrentValue = 12.5f;
                Ui.Click(main, "Sync / Offset");
                MainForm10 sync = Shown<MainForm10>();
                Ui.Click(sync, "+1 s");
                Assert.Equal(1f, Record(id).StartOffset, 3);
                string shown = null;
                Size frame = Size.Empty;

                Ui.Answer(f => f.Text.StartsWith("Preview of"), f =>
                {
                    shown = f.Text;
                    frame = Ui.Controls(f).OfType<PictureBox>().Single().Image.Size;
                    f.Close();
                });
                Ui.Click(sync, "Video Thumbnail…");

                Assert.True(sync.IsDisposed);
                Assert.Equal(0f, Record(id).StartOffset);
                Assert.Equal("Preview of onboard at 0:00:12.500", shown);
                Assert.Equal(new Size(1920, 1080), frame);
            });
        }
    }
}
