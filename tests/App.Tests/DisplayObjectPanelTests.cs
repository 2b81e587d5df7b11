using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace App.Tests
{
    // Display objects in the properties inspector: each kind gets the panels that edit it, a position typed in the first
    // panel stays, the preview and the open inspector follow each change, and only a change marks the project modified.
    public class DisplayObjectPanelTests
    {
        // Adds the shipped sample objects the way the program adds files dropped on it.
        static void Add(MainForm8 main, params string[] samples) =>
            main.ProcessFiles(samples.Select(Ui.Sample).ToArray());

        // Selects the object in the list; the open inspector follows the selection.
        static void Select(MainForm8 main, string name)
        {
            ListView list = Ui.Field<ListView>(main, "pageListView");
            list.SelectedItems.Clear();
            list.Items.Cast<ListViewItem>().Single(i => i.Text == name).Selected = true;
        }

        static MdiHostForm Inspect(MainForm8 main, string name)
        {
            Select(main, name);
            Ui.Menu(main, "Display Objects", "Properties");
            return Application.OpenForms.OfType<MdiHostForm>().Single();
        }

        static string[] Panels(MdiHostForm host) =>
            host.MdiChildren.Where(p => p.Visible).Select(p => p.GetType().Name).OrderBy(n => n).ToArray();

        static T Panel<T>(MdiHostForm host) where T : Form => host.MdiChildren.OfType<T>().Single(p => p.Visible);

        static NativeMethods.Appearance.ColorScheme Scheme(string name) =>
            (NativeMethods.Appearance.ColorScheme)Marshal.PtrToStructure(NativeMethods.Appearance.GetScheme(NativeMethods.Appearance.FindId(name)), typeof(NativeMethods.Appearance.ColorScheme));

        [Fact]
        public void OpenInspectorShowsTheDialGaugeItsDialAndStylePanelsAndTheVideoAndImageNeither()
        {
            Ui.Start(main =>
            {
                Add(main, "Video - Picture in Picture", "Image - Logo Placeholder", "Gauge - Speedometer");
                MdiHostForm host = Inspect(main, "Second camera");
                Assert.Equal(new[] { "OptionsForm3", "PrimaryPanelForm" }, Panels(host));
                Select(main, "Speedometer");
                Assert.Equal(new[] { "ColorOptionsForm", "MainForm2", "MainForm4", "OptionsForm3", "PrimaryPanelForm" }, Panels(host));
                Select(main, "Logo");
                Assert.Equal(new[] { "OptionsForm3", "PrimaryPanelForm" }, Panels(host));
                main.IsLocked = false;
            });
        }

        [Fact]
        public void DialGaugeColourAndDialPanelsEachKeepTheirSettingsThroughSaveAndOpen()
        {
            Ui.Start(main =>
            {
                Add(main, "Gauge - Speedometer");
                MdiHostForm host = Inspect(main, "Speedometer");
                Ui.Field<NumericUpDown>(Panel<MainForm2>(host), "hueInput").Value = 40;
                Ui.Field<NumericUpDown>(Panel<MainForm4>(host), "numericTimeout").Value = 65;
                string path = Path.Combine(Ui.Home, "dial.rr3");
                Ui.AnswerFile(path);
                Ui.Menu(main, "File", "Save Project As");
                Ui.Menu(main, "File", "New Blank Project");
                Ui.AnswerFile(path);
                Ui.Menu(main, "File", "Open Project");
                host = Inspect(main, "Speedometer");
                Assert.Equal(40m, Ui.Field<NumericUpDown>(Panel<MainForm2>(host), "hueInput").Value);
                Assert.Equal(65m, Ui.Field<NumericUpDown>(Panel<MainForm4>(host), "numericTimeout").Value);
            });
        }

        [Fact]
        public void PositionTypedInTheFirstPanelIsKeptByThePlacementPanel()
        {
            Ui.Start(main =>
            {
                Add(main, "Shape - Rounded Panel");
                MdiHostForm host = Inspect(main, "Panel");
                Ui.Field<NumericUpDown>(Panel<PrimaryPanelForm>(host), "xInput").Value = 100;
                OptionsForm3 placement = Panel<OptionsForm3>(host);
                Assert.Equal(5.2083m, Ui.Field<NumericUpDown>(placement, "valueBox").Value);
                Ui.Field<NumericUpDown>(placement, "maxRetriesUpDown").Value = 25;
                Assert.Equal(480f, Scheme("Panel").Width);
                Assert.Equal(100f, Scheme("Panel").OffsetX, 2);
                main.IsLocked = false;
            });
        }

        [Fact]
        public void PreviewAndOpenInspectorFollowCentreRenameAndViewOptions()
        {
            Ui.Start(main =>
            {
                Add(main, "Shape - Rounded Panel");
                MdiHostForm host = Inspect(main, "Panel");
                Ui.Menu(main, "Display Objects", "Centre Horizontally");
                Assert.Equal(750m, Ui.Field<NumericUpDown>(Panel<PrimaryPanelForm>(host), "xInput").Value);

                int redrawn = 0;
                Ui.Field<PictureBox>(main, "pictureBox1").Invalidated += (s, e) => redrawn++;
                Ui.Call(main, "HandleLabelEdit", Ui.Field<ListView>(main, "pageListView"), new LabelEditEventArgs(0, "Backdrop"));
                Assert.True(redrawn > 0, "the rename did not redraw the preview");
                foreach (string option in new[] { "Show Input Video", "Show Display Objects", "Show Safe Area Guides", "Show Grid", "Smooth Preview Scaling" })
                {
                    redrawn = 0;
                    Ui.Menu(main, "View", option);
                    Assert.True(redrawn > 0, option + " did not redraw the preview");
                    Ui.Menu(main, "View", option);  // back as it was, for the tests after this one
                }
                main.IsLocked = false;
            });
        }

        [Fact]
        public void LeavingATextBoxMarksTheProjectModifiedOnlyAfterAChange()
        {
            Ui.Start(main =>
            {
                Add(main, "Gauge - Brake Bar", "G-Force - Friction Circle");
                MdiHostForm host = Inspect(main, "Brake bar");
                ComboBox channel = Ui.Field<ComboBox>(Panel<ValueEditorForm>(host), "channelCombo");
                channel.Focus();
                main.IsLocked = false;  // as saved
                Select(main, "G-force meter");
                Assert.False(main.IsLocked);

                TextBox units = Ui.Field<TextBox>(Panel<ValueEditorForm>(host), "unitsBox");
                units.Text = "g";
                Ui.Call(units, "OnLeave", EventArgs.Empty);
                Assert.True(main.IsLocked);
                main.IsLocked = false;
            });
        }
    }
}
