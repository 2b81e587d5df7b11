using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace App.Tests
{
    // Input properties (MainForm3), the crop dialog (MainForm11) and the lap timing setup (MainForm14), reached
    // from the main window as a user reaches them.
    public class InputPropertiesTests
    {
        static string NewFile(string name, string text)
        {
            string folder = Path.Combine(Ui.Home, "properties-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, text);
            return path;
        }

        static string Video() => NewFile("onboard.mp4", "video");

        static string DataLog() => NewFile("laps.csv",
            "Time,Latitude,Longitude,Speed,Heading\n0,51.0,-1.0,10,90\n1,51.0001,-1.0,12,90\n2,51.0002,-1.0,14,90\n");

        static NativeMethods.DeviceApi2.DeviceRecord Record(uint id) =>
            (NativeMethods.DeviceApi2.DeviceRecord)Marshal.PtrToStructure(NativeMethods.DeviceApi2.GetRecord(id), typeof(NativeMethods.DeviceApi2.DeviceRecord));

        static NativeMethods.DeviceApi2.WindowInfo Placement(uint id) =>
            (NativeMethods.DeviceApi2.WindowInfo)Marshal.PtrToStructure(NativeMethods.DeviceApi2.GetWindowInfo(id), typeof(NativeMethods.DeviceApi2.WindowInfo));

        static NativeMethods.DeviceApi2.PanelLayout Layout(uint id) =>
            (NativeMethods.DeviceApi2.PanelLayout)Marshal.PtrToStructure(NativeMethods.DeviceApi2.GetPanelLayout(id), typeof(NativeMethods.DeviceApi2.PanelLayout));

        static uint Selected(MainForm8 main) =>
            NativeMethods.DeviceApi2.ParseId(Ui.Field<ListView>(main, "listView").SelectedItems[0].Text);

        static void NestedMessage(string button, Action<string> seen) =>
            Ui.Nested(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                seen((string)f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f));
                Ui.Click(f, button);
            });

        // Answers Mono's file dialog: types the path and clicks Open or Save.
        static void AnswerFile(string path) =>
            Ui.Nested(f => f.GetType().Name == "DialogForm" && Ui.Controls(f).OfType<ComboBox>().Any(), f => Ui.TypeFile(f, path));

        [Fact]
        public void PropertiesOkStoresTheSettingsOnTheInputAndMarksTheProjectModified()
        {
            Ui.Start(main =>
            {
                uint id = Selected(main);
                string title = null;
                Ui.Answer<MainForm3>(f =>
                {
                    title = f.Text;
                    Ui.Field<TextBox>(f, "textBoxRate").Text = "25";
                    Ui.Field<CheckBox>(f, "checkBoxRateFlag").Checked = true;
                    Ui.Field<NumericUpDown>(f, "numericTop").Value = 100;
                    Ui.Field<NumericUpDown>(f, "numericBottom").Value = 40;
                    Ui.Field<ComboBox>(f, "comboFormat").SelectedIndex = 1;
                    Ui.Click(f, "OK");
                });
                Ui.Menu(main, "Input Media", "Properties");
                Assert.Equal("Input Properties - onboard", title);
                var record = Record(id);
                Assert.Equal(25.0, record.Rate);
                Assert.Equal(1, record.Flags & 1);
                Assert.Equal(new[] { 100, 40, 0, 0 }, record.Data);
                Assert.Equal(1, Layout(id).BlendMode);
                Assert.Equal(1, NativeMethods.FileStore.GetState());
                Assert.True(main.IsLocked);
            }, Video());
        }

        [Fact]
        public void PropertiesCancelRollsBackWhatApplyStored()
        {
            Ui.Start(main =>
            {
                uint id = Selected(main);
                double applied = 0;
                Ui.Answer<MainForm3>(f =>
                {
                    Ui.Field<TextBox>(f, "textBoxRate").Text = "50";
                    Ui.Click(f, "Apply");
                    applied = Record(id).Rate;
                    Ui.Click(f, "Cancel");
                });
                Ui.Menu(main, "Input Media", "Properties");
                Assert.Equal(50.0, applied);
                Assert.Equal(30.0, Record(id).Rate);
            }, Video());
        }

        [Fact]
        public void UnregisteredCopyKeepsTheEditionControlsHiddenAndRefusesTheCrop()
        {
            Ui.Start(main =>
            {
                uint id = Selected(main);
                bool speedShown = true, coloursShown = true, rateShown = false;
                string message = null;
                Ui.Answer<MainForm3>(f =>
                {
                    speedShown = Ui.Field<Control>(f, "scrollSpeed").Visible;
                    coloursShown = Ui.Field<Control>(f, "scrollRed").Visible || Ui.Field<Control>(f, "scrollHue").Visible;
                    rateShown = Ui.Field<Control>(f, "textBoxRate").Visible;
                    NestedMessage("OK", text => message = text);
                    Ui.Call(f, "OnMouseClickAction", Ui.Field<Button>(f, "buttonBrowse"),
                        new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                    Ui.Click(f, "Cancel");
                });
                Ui.Menu(main, "Input Media", "Properties");
                Assert.False(speedShown);
                Assert.False(coloursShown);
                Assert.True(rateShown);
                Assert.Contains("Cropping is not available in this edition", message);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is MainForm11);
            }, Video());
        }

        [Fact]
        public void SettingsFileSavedFromOneInputLoadsIntoTheProperties()
        {
            string file = Path.Combine(Path.GetDirectoryName(Video()), "onboard.inputsettings");
            Ui.Start(main =>
            {
                uint id = Selected(main);
                decimal loadedTop = -1;
                Ui.Answer<MainForm3>(f =>
                {
                    Ui.Field<TextBox>(f, "textBoxRate").Text = "24";
                    Ui.Field<NumericUpDown>(f, "numericTop").Value = 64;
                    Ui.Click(f, "Apply");
                    AnswerFile(file);
                    Ui.Click(f, "Save settings...");
                    Ui.Field<NumericUpDown>(f, "numericTop").Value = 0;
                    Ui.Click(f, "Apply");
                    AnswerFile(file);
                    Ui.Click(f, "Load settings...");
                    loadedTop = Ui.Field<NumericUpDown>(f, "numericTop").Value;
                    Ui.Click(f, "OK");
                });
                Ui.Menu(main, "Input Media", "Properties");
                Assert.Contains("startOffset", File.ReadAllText(file));
                Assert.Equal(64m, loadedTop);
                Assert.Equal(64, Record(id).Data[0]);
            }, Video());
        }

        [Fact]
        public void CropFromTheMainWindowRefusesAnUnregisteredCopy()
        {
            Ui.Start(main =>
            {
                string message = null;
                Ui.AnswerMessage("OK", text => message = text);
                Ui.Menu(main, "Input Media", "Crop / Lap Timing / Sync");
                Assert.Contains("Cropping is not available in this edition of the program", message);
                Assert.False(main.IsLocked);
            }, Video());
        }

        // A project with one video display object showing the video input (the object file first, then the video
        // dropped on the main window, which gives the object its input), the object's properties open.
        static OptionsForm3 VideoObjectPanel(MainForm8 main)
        {
            main.ProcessFiles(new[] { Video() });
            Ui.Field<ListView>(main, "pageListView").Items[0].Selected = true;
            Ui.Menu(main, "Display Objects", "Properties");
            return Application.OpenForms.OfType<OptionsForm3>().Single();
        }

        static string ObjectFile() => NewFile("video.rro", "AppObjects\t1\nobject\t0\tOnboard video\t\t0\t0\t0\t0\t0\t0\t0\t1920\t1080\t\t\n");

        static void Press(Form form, string button, string down, string up)
        {
            var args = new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0);
            Ui.Call(form, down, Ui.Field<Button>(form, button), args);
            Ui.Call(form, up, Ui.Field<Button>(form, button), args);
        }

        [Fact]
        public void CropOfADisplayObjectIsStoredOnTheInputItShows()
        {
            Ui.Start(main =>
            {
                OptionsForm3 panel = VideoObjectPanel(main);
                string title = null, units = null;
                decimal[] nudged = null, more = null;
                Ui.Answer<MainForm11>(f =>
                {
                    title = f.Text;
                    units = Ui.Field<Label>(f, "sizeLabel").Text;
                    Ui.Field<NumericUpDown>(f, "leftInput").Value = 100;
                    Ui.Field<NumericUpDown>(f, "fourthNumeric").Value = 40;
                    Ui.Field<NumericUpDown>(f, "pageNumberInput").Value = 10;
                    Press(f, "lastPageButton", "OnQuantityBMouseDown", "OnMinBMouseUp");
                    Press(f, "firstPageButton", "OnQuantityAMouseDown", "OnMinAMouseUp");
                    Press(f, "zoomInButton", "OnCostAMouseDown", "OnMaxAMouseUp");
                    nudged = Margins(f);
                    Ui.Click(f, "Crop more");
                    more = Margins(f);
                    Ui.Click(f, "OK");
                });
                Ui.Click(panel, "Crop video...");
                Assert.Equal("Crop - Onboard video", title);
                Assert.Equal("Margins (pixels of a 1920 x 1080 frame)", units);
                // left, right, top, bottom: the area at the right edge moves no further right; left and up move it
                // 10 pixels; crop more takes 5% of the kept width and height from each side
                Assert.Equal(new[] { 90m, 10m, 30m, 10m }, nudged);
                Assert.Equal(new[] { 181m, 101m, 82m, 62m }, more);
                Assert.Equal(new[] { 181, 82, 101, 62 }, Record(1).Data);
                Assert.True(main.IsLocked);
            }, ObjectFile());
        }

        static decimal[] Margins(Form f) => new[] { "leftInput", "bottomUpDown", "fourthNumeric", "bottomInput" }
            .Select(n => Ui.Field<NumericUpDown>(f, n).Value).ToArray();

        [Fact]
        public void CropMarginsThatLeaveNoPictureAreSetBackAndResetClearsThem()
        {
            Ui.Start(main =>
            {
                OptionsForm3 panel = VideoObjectPanel(main);
                decimal[] clamped = null, reset = null;
                Ui.Answer<MainForm11>(f =>
                {
                    Ui.Field<NumericUpDown>(f, "leftInput").Value = 1500;
                    Ui.Field<NumericUpDown>(f, "bottomUpDown").Value = 600;
                    clamped = Margins(f);
                    Ui.Click(f, "Reset");
                    reset = Margins(f);
                    Ui.Field<NumericUpDown>(f, "bottomInput").Value = 1000;
                    Ui.Field<NumericUpDown>(f, "fourthNumeric").Value = 200;
                    Ui.Click(f, "OK");
                });
                Ui.Click(panel, "Crop video...");
                Assert.Equal(new[] { 959m, 959m, 0m, 0m }, clamped);
                Assert.Equal(new[] { 0m, 0m, 0m, 0m }, reset);
                Assert.Equal(new[] { 0, 539, 0, 539 }, Record(1).Data);
            }, ObjectFile());
        }

        [Fact]
        public void CropCancelKeepsTheStoredMargins()
        {
            Ui.Start(main =>
            {
                OptionsForm3 panel = VideoObjectPanel(main);
                Ui.Answer<MainForm11>(f =>
                {
                    Ui.Field<NumericUpDown>(f, "leftInput").Value = 300;
                    Ui.Click(f, "Cancel");
                });
                Ui.Click(panel, "Crop video...");
                Assert.Equal(new[] { 0, 0, 0, 0 }, Record(1).Data);
            }, ObjectFile());
        }

        static void SetLine(MainForm14 f, decimal latitude, decimal longitude, decimal heading, decimal shortestLap)
        {
            Ui.Field<CheckBox>(f, "useLineCheck").Checked = true;
            Ui.Field<NumericUpDown>(f, "latitudeInput").Value = latitude;
            Ui.Field<NumericUpDown>(f, "longitudeInput").Value = longitude;
            Ui.Field<NumericUpDown>(f, "headingInput").Value = heading;
            Ui.Field<NumericUpDown>(f, "minLapTimeInput").Value = shortestLap;
        }

        [Fact]
        public void LapSetupFromTheMainWindowStoresTheStartFinishLineOnTheDataInput()
        {
            Ui.Start(main =>
            {
                uint id = Selected(main);
                string question = null, title = null;
                bool groupOff = false;
                Ui.AnswerMessage("No", text => question = text);
                Ui.Answer<MainForm14>(f =>
                {
                    title = f.Text;
                    groupOff = !Ui.Field<GroupBox>(f, "lineGroup").Enabled;
                    SetLine(f, 51.0001m, -1.0m, 90m, 45m);
                    Ui.Click(f, "OK");
                });
                Ui.Menu(main, "Input Media", "Crop / Lap Timing / Sync");
                Assert.Contains("Set the start/finish line at the current position", question);
                Assert.Equal("Lap Timing Setup - laps", title);
                Assert.True(groupOff);
                var line = Placement(id);
                Assert.Equal(1, line.Flags & 1);
                Assert.Equal(51.0001, line.Height, 6);
                Assert.Equal(-1.0, line.Width, 6);
                Assert.Equal(90f, line.Size);
                Assert.Equal(45f, line.Scale);
                Assert.True(main.IsLocked);
            }, DataLog());
        }

        [Fact]
        public void LapSetupFromTheInputPropertiesComesBackIntoThem()
        {
            Ui.Start(main =>
            {
                uint id = Selected(main);
                bool dataPage = false;
                Ui.Answer<MainForm3>(f =>
                {
                    dataPage = Ui.Field<TabControl>(f, "tabControl").TabPages.Cast<TabPage>().Any(t => t.Text == "Data");
                    Ui.Nested(d => d is MainForm14, d =>
                    {
                        SetLine((MainForm14)d, 50.5m, 2.25m, 180m, 60m);
                        Ui.Click(d, "OK");
                    });
                    Ui.Click(f, "Lap timing...");
                    Ui.Field<ComboBox>(f, "comboSource4").SelectedItem = "Heading";
                    Ui.Click(f, "OK");
                });
                Ui.Menu(main, "Input Media", "Properties");
                Assert.True(dataPage);
                var line = Placement(id);
                Assert.Equal(1, line.Flags & 1);
                Assert.Equal(50.5, line.Height, 6);
                Assert.Equal(180f, line.Size);
                Assert.Equal(4, line.Source4);
            }, DataLog());
        }

        [Fact]
        public void LapSetupCancelStoresNothing()
        {
            Ui.Start(main =>
            {
                uint id = Selected(main);
                Ui.AnswerMessage("No");
                Ui.Answer<MainForm14>(f =>
                {
                    SetLine(f, 10m, 10m, 10m, 10m);
                    Ui.Click(f, "Cancel");
                });
                Ui.Menu(main, "Input Media", "Crop / Lap Timing / Sync");
                Assert.Equal(0, Placement(id).Flags & 1);
                Assert.Equal(0.0, Placement(id).Height);
            }, DataLog());
        }

        [Fact]
        public void CropOfAnObjectWithoutVideoWorksInPercentAndKeepsNothing()
        {
            Ui.Start(main =>
            {
                Ui.Field<ListView>(main, "pageListView").Items[0].Selected = true;
                Ui.Menu(main, "Display Objects", "Properties");
                OptionsForm3 panel = Application.OpenForms.OfType<OptionsForm3>().Single();
                string units = null, hint = null, kept = null;
                decimal[] less = null;
                bool canKeep = true;
                Ui.Answer<MainForm11>(f =>
                {
                    units = Ui.Field<Label>(f, "sizeLabel").Text;
                    hint = Ui.Field<Label>(f, "hintLabel").Text;
                    Ui.Field<NumericUpDown>(f, "leftInput").Value = 10;
                    Ui.Field<NumericUpDown>(f, "bottomUpDown").Value = 10;
                    Ui.Click(f, "Crop less");
                    less = Margins(f);
                    kept = Ui.Field<TextBox>(f, "searchBox").Text;
                    canKeep = Ui.Field<Button>(f, "resetButton").Enabled;
                    Ui.Click(f, "Cancel");
                });
                Ui.Click(panel, "Crop video...");
                Assert.Equal("Margins (percent of the frame)", units);
                Assert.Contains("There is no video to crop", hint);
                Assert.Equal(new[] { 7.5m, 7.5m, 0m, 0m }, less);
                Assert.Equal("85.00 x 100.00", kept);
                Assert.False(canKeep);
                Assert.False(main.IsLocked);
            }, ObjectFile());
        }

        [Fact]
        public void PropertiesMarginsThatLeaveNoPictureAreSetBackToHalfTheFrame()
        {
            Ui.Start(main =>
            {
                uint id = Selected(main);
                decimal[] shown = null;
                Ui.Answer<MainForm3>(f =>
                {
                    Ui.Field<NumericUpDown>(f, "numericTop").Value = 1500;
                    Ui.Field<NumericUpDown>(f, "leftNumeric").Value = 600;
                    Ui.Click(f, "OK");
                    shown = new[] { "numericTop", "leftNumeric" }.Select(n => Ui.Field<NumericUpDown>(f, n).Value).ToArray();
                });
                Ui.Menu(main, "Input Media", "Properties");
                Assert.Equal(new[] { 959m, 959m }, shown);
                Assert.Equal(new[] { 959, 0, 959, 0 }, Record(id).Data);
            }, Video());
        }

        [Fact]
        public void ShowChangesInTheMainWindowStoresThemWhileTheWindowIsOpen()
        {
            Ui.Start(main =>
            {
                uint id = Selected(main);
                double live = 0, withoutLive = 0;
                Ui.Answer<MainForm3>(f =>
                {
                    Ui.Field<NumericUpDown>(f, "numericTop").Value = 30;
                    Ui.Call(f, "OnLimitTimerTick", null, EventArgs.Empty);
                    withoutLive = Record(id).Data[0];
                    Ui.Field<CheckBox>(f, "stateCheckBox").Checked = true;
                    Ui.Field<NumericUpDown>(f, "numericTop").Value = 40;
                    Ui.Call(f, "OnLimitTimerTick", null, EventArgs.Empty);
                    live = Record(id).Data[0];
                    Ui.Click(f, "Cancel");
                });
                Ui.Menu(main, "Input Media", "Properties");
                Assert.Equal(0, withoutLive);
                Assert.Equal(40, live);
                Assert.Equal(0, Record(id).Data[0]);
            }, Video());
        }
    }
}
