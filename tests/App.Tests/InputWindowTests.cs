using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace App.Tests
{
    // The input windows reached from the main window: input properties (lap timing, settings file, the controls an
    // unregistered copy hides), input options and the devices window.
    public class InputWindowTests
    {
        static string NewFile(string name, string text)
        {
            string path = Path.Combine(Directory.CreateDirectory(Path.Combine(Ui.Home, Guid.NewGuid().ToString("N"))).FullName, name);
            File.WriteAllText(path, text);
            return path;
        }

        static string Video() => NewFile("onboard.mp4", "video");

        static NativeMethods.DeviceApi2.DeviceRecord Record(string name) =>
            (NativeMethods.DeviceApi2.DeviceRecord)Marshal.PtrToStructure(NativeMethods.DeviceApi2.GetRecord(NativeMethods.DeviceApi2.FindByName(name)), typeof(NativeMethods.DeviceApi2.DeviceRecord));

        static void AnswerFile(string path) =>
            Ui.Nested(f => f.GetType().Name == "DialogForm" && Ui.Controls(f).OfType<ComboBox>().Any(), f => Ui.TypeFile(f, path));

        [Fact]
        public void LapTimingOkWithTheFocusOnItsButtonKeepsThePropertiesOpen()
        {
            string log = NewFile("laps.csv", "Time,Latitude,Longitude\n0,51.0,-1.0\n1,51.0001,-1.0\n");
            Ui.Start(main =>
            {
                string[] pages = null;
                Ui.Answer<MainForm3>(f =>
                {
                    Button lap = Ui.Field<Button>(f, "buttonLapSetup");
                    lap.Focus();
                    Ui.Nested(d => d is MainForm14, d => Ui.Click(d, "OK"));
                    lap.PerformClick();
                    pages = Ui.Field<TabControl>(f, "tabControl").TabPages.Cast<TabPage>().Select(t => t.Text).ToArray();
                    Ui.Click(f, "OK");
                });
                Ui.Menu(main, "Input Media", "Properties");
                Assert.Equal(new[] { "Data", "Channels" }, pages);
            }, log);
        }

        [Fact]
        public void SaveSettingsWritesTheCropAndPictureShownAndLoadBringsThemBack()
        {
            string file = Path.Combine(Ui.Home, "crop.inputsettings");
            Ui.Start(main =>
            {
                decimal top = -1;
                int flip = -1;
                Ui.Answer<MainForm3>(f =>
                {
                    Ui.Field<NumericUpDown>(f, "numericTop").Value = 100;
                    Ui.Field<ComboBox>(f, "comboFormat").SelectedIndex = 2;
                    AnswerFile(file);
                    Ui.Click(f, "Save settings...");
                    Ui.Click(f, "Cancel");
                });
                Ui.Menu(main, "Input Media", "Properties");
                Assert.Contains("crop\t100,0,0,0", File.ReadAllLines(file));
                Ui.Answer<MainForm3>(f =>
                {
                    AnswerFile(file);
                    Ui.Click(f, "Load settings...");
                    top = Ui.Field<NumericUpDown>(f, "numericTop").Value;
                    flip = Ui.Field<ComboBox>(f, "comboFormat").SelectedIndex;
                    Ui.Click(f, "Cancel");
                });
                Ui.Menu(main, "Input Media", "Properties");
                Assert.Equal(100m, top);
                Assert.Equal(2, flip);
            }, Video());
        }

        [Fact]
        public void UnregisteredCopyHidesTheCaptionsAndResetButtonsOfTheHiddenSettings()
        {
            Ui.Start(main =>
            {
                string[] shown = null;
                bool transparent = true;
                Ui.Answer<MainForm3>(f =>
                {
                    TabControl tabs = Ui.Field<TabControl>(f, "tabControl");
                    // the Frame tab once for each fit (Stretch, Keep the shape, Zoom): each shows other settings
                    shown = new[] { "tabPicture", "tabColour", "tabFrame", "tabFrame", "tabFrame" }.SelectMany((page, i) =>
                    {
                        tabs.SelectedTab = Ui.Field<TabPage>(f, page);
                        Ui.Field<ComboBox>(f, "comboStyle").SelectedIndex = Math.Max(0, i - 2);
                        return Ui.Controls(tabs.SelectedTab).Where(c => c.Visible && (c is Button || c is Label || c is GroupBox)).Select(c => c.Text).ToArray();
                    }).ToArray();
                    Ui.Click(f, "Fully transparent");
                    transparent = Ui.Field<CheckBox>(f, "checkBoxAlphaMode").Checked;
                    Ui.Click(f, "Cancel");
                });
                Ui.Menu(main, "Input Media", "Properties");
                Assert.DoesNotContain("Speed:", shown);
                Assert.DoesNotContain("Normal", shown);
                Assert.DoesNotContain("Transition:", shown);
                Assert.Equal(2, shown.Count(t => t == "Reset"));
                Assert.Contains("Frame rate:", shown);
                Assert.DoesNotContain("Scaling quality", shown);
                Assert.DoesNotContain("Quality:", shown);
                Assert.DoesNotContain("Background:", shown);
                Assert.DoesNotContain("Fully transparent", shown);
                Assert.Contains("Size (%):", shown);
                Assert.False(transparent);
            }, Video());
        }

        [Fact]
        public void InputOptionsRenameShowsTheNewNameInTheListAtOnce()
        {
            Ui.Start(main =>
            {
                string title = null;
                Ui.Answer<MainForm>(f =>
                {
                    Ui.Field<TextBox>(f, "nameBox").Text = "Front camera";
                    Ui.Click(f, "OK");
                });
                Ui.Menu(main, "Input Media", "Input Options");
                ListView list = Ui.Field<ListView>(main, "listView");
                Assert.Equal(new[] { "Front camera" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                list.Items[0].Selected = true;
                Ui.Answer<MainForm3>(f => { title = f.Text; Ui.Click(f, "Cancel"); });
                Ui.Menu(main, "Input Media", "Properties");
                Assert.Equal("Input Properties - Front camera", title);
            }, Video());
        }

        [Fact]
        public void DevicesCopyTimingTakesTheLinkedInputsOffsetsAndMarksTheProject()
        {
            string project = NewFile("two.rr3", "AppProject\t1\ninput\t0\tonboard\t" + Video() + "\t1\n" +
                "input\t0\trear\t" + NewFile("rear.mp4", "video") + "\t1\t0\t0\t0\t0\t4\n");
            Ui.Start(main =>
            {
                Ui.Click(main, "Devices...");
                DeviceForm devices = Application.OpenForms.OfType<DeviceForm>().Single();
                Ui.Field<ComboBox>(devices, "comboSort").SelectedItem = "onboard";
                Ui.Field<ComboBox>(devices, "altDeviceCombo").SelectedItem = "rear";
                Ui.Click(devices, "Copy Timing");
                Assert.Equal(4f, Record("onboard").StartOffset);
                Assert.StartsWith("*", main.Text);
            }, project);
        }
    }
}
