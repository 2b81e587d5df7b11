using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace App.Tests
{
    // Display objects: the gallery, rename, centre, delete, the list keys and the properties inspector with its panels.
    public class DisplayObjectTests
    {
        static string Built => Path.GetDirectoryName(new Uri(typeof(MainForm8).Assembly.CodeBase).LocalPath);

        static string Sample(string name) => Ui.Sample(name);

        // Runs the job on the main window; the project is left unmodified so that closing it asks nothing.
        static void Job(Action<MainForm8> job, params string[] args) =>
            Ui.Start(main =>
            {
                try { job(main); }
                finally { main.IsLocked = false; }
            }, args);

        // Adds sample object files the way the program adds files dropped on it.
        static void Add(MainForm8 main, params string[] samples) =>
            main.ProcessFiles(samples.Select(Sample).ToArray());

        static ListView List(MainForm8 main) => Ui.Field<ListView>(main, "pageListView");

        static string[] Names(MainForm8 main) => List(main).Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();

        static void Select(MainForm8 main, string name)
        {
            ListView list = List(main);
            list.SelectedItems.Clear();
            list.Items.Cast<ListViewItem>().Single(i => i.Text == name).Selected = true;
        }

        static NativeMethods.Appearance.ColorScheme Scheme(string name)
        {
            IntPtr pointer = NativeMethods.Appearance.GetScheme(NativeMethods.Appearance.FindId(name));
            Assert.NotEqual(IntPtr.Zero, pointer);
            return (NativeMethods.Appearance.ColorScheme)Marshal.PtrToStructure(pointer, typeof(NativeMethods.Appearance.ColorScheme));
        }

        // Selects the object and opens the properties inspector from the Display Objects menu.
        static MdiHostForm Inspect(MainForm8 main, string name)
        {
            Select(main, name);
            Ui.Menu(main, "Display Objects", "Properties");
            return Application.OpenForms.OfType<MdiHostForm>().Single();
        }

        static T Panel<T>(MdiHostForm host) where T : Form => host.MdiChildren.OfType<T>().Single(p => p.Visible);

        static string[] Panels(MdiHostForm host) =>
            host.MdiChildren.Where(p => p.Visible).OrderBy(p => p.Top).Select(p => p.GetType().Name).ToArray();

        // Shows another object in the inspector and then the given one again: the panels read it from the project.
        static MdiHostForm Reinspect(MainForm8 main, string name, string other)
        {
            Inspect(main, other);
            return Inspect(main, name);
        }

        // ---- gallery ----

        static MainForm7 OpenGallery(MainForm8 main)
        {
            Ui.Menu(main, "Display Objects", "Add Display Object");
            return Application.OpenForms.OfType<MainForm7>().Single(f => f.Visible);
        }

        static Label[] CardLabels(MainForm7 gallery) =>
            new[] { "captionLabel", "cardLabel1", "cardLabel2", "cardLabel3", "cardLabel7", "cardLabel6", "cardLabel5", "cardLabel4",
                    "cardLabel11", "cardLabel10", "cardLabel9", "cardLabel8", "cardLabel15", "cardLabel14", "cardLabel13", "cardLabel12" }
                .Select(n => Ui.Field<Label>(gallery, n)).ToArray();

        static string[] Titles(MainForm7 gallery) => CardLabels(gallery).Where(l => l.Visible).Select(l => l.Text).ToArray();

        static string Caption(MainForm7 gallery) => Ui.Field<Label>(gallery, "cardLabel17").Text;

        static void ClickCard(MainForm7 gallery, string title)
        {
            Label label = CardLabels(gallery).Single(l => l.Visible && l.Text == title);
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(label, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void GalleryShowsTheShippedSamplesByTitleAndAddsTheChosenOneToTheProject()
        {
            Job(main =>
            {
                MainForm7 gallery = OpenGallery(main);
                int shipped = Directory.GetFiles(Path.Combine(Built, "data", "Samples"), "*.rro").Length;
                Assert.Equal(shipped + " sample display objects found.", Caption(gallery));
                Assert.Equal(new[]
                {
                    "Audio - Engine Sound", "Dashboard - Speed and RPM", "Gear", "Speed", "Brake Bar", "Speedometer", "Tachometer",
                    "Throttle Bar", "G-Force - Friction Circle", "Speed Trace", "Logo Placeholder", "Driver Name", "Speed Value",
                    "Current Lap", "Rounded Panel", "Track Map - Classic"
                }, Titles(gallery));
                Assert.True(File.Exists(Path.Combine(Program.GetDataFilePath("Samples"), "Gauge - Speedometer.rro")));

                main.IsLocked = false;
                ClickCard(gallery, "Dashboard - Speed and RPM");
                Assert.Equal("Added \"Dashboard - Speed and RPM\" to the project.", Caption(gallery));
                Assert.Contains("Dashboard", Names(main));
                Assert.Contains("Dashboard tachometer", Names(main));
                Assert.Equal(NativeMethods.Appearance.FindId("Dashboard"), Scheme("Dashboard tachometer").ParentIndex);
                Assert.True(main.IsLocked);
            });
        }

        [Fact]
        public void GalleryCategoriesAndPages()
        {
            Job(main =>
            {
                MainForm7 gallery = OpenGallery(main);
                VScrollBar pages = Ui.Field<VScrollBar>(gallery, "pageScrollBar");
                Assert.True(pages.Enabled);
                Assert.Equal(1, pages.Maximum);
                pages.Value = 1;
                Ui.Call(gallery, "OnPageScroll", pages, new ScrollEventArgs(ScrollEventType.SmallIncrement, 1));
                Assert.Equal("Brake Bar", Titles(gallery)[0]);
                Assert.Equal("Picture in Picture", Titles(gallery).Last());

                // A category of one object type drops its own prefix from the titles.
                Ui.Click(gallery, "Track maps");
                Assert.Equal(new[] { "Classic" }, Titles(gallery));
                Assert.Equal("1 track maps found.", Caption(gallery));
                Assert.False(pages.Enabled);
                Ui.Click(gallery, "G-force meters");
                Assert.Equal(new[] { "Friction Circle" }, Titles(gallery));

                // My objects: the object files saved in the program's Display Objects folder.
                string mine = Path.Combine(Program.GetDataFilePath("Display Objects"), "Gauge - My Test Gauge.rro");
                File.Copy(Sample("Gauge - Speedometer"), mine, true);
                try
                {
                    Ui.Click(gallery, "My objects");
                    Assert.Contains("My Test Gauge", Titles(gallery));
                    Assert.EndsWith("saved display objects found.", Caption(gallery));
                }
                finally { File.Delete(mine); }

                // Online: nothing to list, it says where downloads go.
                Ui.Click(gallery, "Online");
                Assert.Empty(Titles(gallery));
                Assert.Contains(Program.GetDataFilePath("Downloads"), Caption(gallery));
            });
        }

        // ---- rename, centre, delete, list keys ----

        [Fact]
        public void RenameInPlaceRenamesTheObjectAndShowsItInTheInspector()
        {
            Job(main =>
            {
                Add(main, "Gauge - Tachometer");
                main.IsLocked = false;
                int index = Array.IndexOf(Names(main), "Tachometer");
                var edit = new LabelEditEventArgs(index, "Rev counter");
                Ui.Call(main, "HandleLabelEdit", List(main), edit);
                Assert.False(edit.CancelEdit);
                Assert.NotEqual(0u, NativeMethods.Appearance.FindId("Rev counter"));
                Assert.Equal(0u, NativeMethods.Appearance.FindId("Tachometer"));
                Assert.True(main.IsLocked);
                MdiHostForm host = Application.OpenForms.OfType<MdiHostForm>().Single();
                Assert.Equal("Rev counter", Ui.Field<TextBox>(Panel<PrimaryPanelForm>(host), "nameBox").Text);
            });
        }

        [Fact]
        public void RenameRefusesAnEmptyUnchangedOrTakenName()
        {
            Job(main =>
            {
                Add(main, "Gauge - Brake Bar", "Gauge - Throttle Bar");
                ListView list = List(main);
                var empty = new LabelEditEventArgs(Array.IndexOf(Names(main), "Brake bar"), "");
                Ui.Call(main, "HandleLabelEdit", list, empty);
                Assert.True(empty.CancelEdit);
                var same = new LabelEditEventArgs(Array.IndexOf(Names(main), "Brake bar"), "Brake bar");
                Ui.Call(main, "HandleLabelEdit", list, same);
                Assert.True(same.CancelEdit);

                string said = null;
                Ui.AnswerMessage("OK", t => said = t);
                var taken = new LabelEditEventArgs(Array.IndexOf(Names(main), "Brake bar"), "Throttle bar");
                Ui.Call(main, "HandleLabelEdit", list, taken);
                Assert.True(taken.CancelEdit);
                Assert.Contains("already called \"Throttle bar\"", said);
                Assert.NotEqual(0u, NativeMethods.Appearance.FindId("Brake bar"));

                // Rename from the list's menu with nothing selected.
                list.SelectedItems.Clear();
                Ui.AnswerMessage("OK", t => said = t);
                Ui.Call(main, "OnRenameObjectClick", list, EventArgs.Empty);
                Assert.Contains("Select the display object to rename first.", said);
            });
        }

        [Fact]
        public void CentreMovesTheSelectedObjectToTheMiddleOfTheFrame()
        {
            Job(main =>
            {
                Add(main, "Gauge - Speedometer");
                Select(main, "Speedometer");
                main.IsLocked = false;
                Ui.Menu(main, "Display Objects", "Centre Horizontally");
                Assert.Equal(800f, Scheme("Speedometer").OffsetX);
                Assert.Equal(760f, Scheme("Speedometer").OffsetY);
                Assert.True(main.IsLocked);
                Ui.Menu(main, "Display Objects", "Centre Vertically");
                Assert.Equal(800f, Scheme("Speedometer").OffsetX);
                Assert.Equal(380f, Scheme("Speedometer").OffsetY);

                Add(main, "Shape - Rounded Panel");
                Select(main, "Panel");
                Ui.Menu(main, "Display Objects", "Centre Both");
                Assert.Equal((1920f - 420f) / 2, Scheme("Panel").OffsetX);
                Assert.Equal((1080f - 340f) / 2, Scheme("Panel").OffsetY);
            });
        }

        [Fact]
        public void CentreWithoutASelectionSaysToSelectAnObject()
        {
            Job(main =>
            {
                Add(main, "Gauge - Speedometer");
                List(main).SelectedItems.Clear();
                string said = null;
                Ui.AnswerMessage("OK", t => said = t);
                Ui.Menu(main, "Display Objects", "Centre Both");
                Assert.Contains("Please select the display object that you want to centre.", said);
            });
        }

        [Fact]
        public void DeleteRemovesTheSelectedObjectsAfterAsking()
        {
            Job(main =>
            {
                Add(main, "Data Value - Gear", "Data Value - Speed");
                Select(main, "Gear");
                main.IsLocked = false;
                string asked = null;
                Ui.AnswerMessage("No", t => asked = t);
                Ui.Menu(main, "Display Objects", "Delete");
                Assert.Contains("Delete the display object \"Gear\"?", asked);
                Assert.Contains("Gear", Names(main));
                Assert.False(main.IsLocked);

                Ui.AnswerMessage("Yes");
                Ui.Menu(main, "Display Objects", "Delete");
                Assert.DoesNotContain("Gear", Names(main));
                Assert.Equal(0u, NativeMethods.Appearance.FindId("Gear"));
                Assert.Contains("Speed", Names(main));
                Assert.True(main.IsLocked);
            });
        }

        [Fact]
        public void ListKeysDeleteOpenAndRefresh()
        {
            Job(main =>
            {
                Add(main, "Graph - Speed Trace", "Label - Driver Name");
                ListView list = List(main);

                Select(main, "Speed trace");
                Ui.AnswerMessage("Yes");
                Ui.Call(main, "OnItemKeyDown", list, new KeyEventArgs(Keys.Delete));
                Assert.DoesNotContain("Speed trace", Names(main));

                Select(main, "Driver name");
                Ui.Call(main, "OnItemKeyDown", list, new KeyEventArgs(Keys.Enter));
                MdiHostForm host = Application.OpenForms.OfType<MdiHostForm>().Single(f => f.Visible);
                Assert.Equal("Driver name", Ui.Field<TextBox>(Panel<PrimaryPanelForm>(host), "nameBox").Text);
                Inspect(main, "Driver name").Close();
                Ui.Call(main, "OnItemKeyDown", list, new KeyEventArgs(Keys.Space));
                Assert.True(Application.OpenForms.OfType<MdiHostForm>().Single().Visible);

                // F5 reads the list again from the project.
                NativeMethods.Appearance.Rename(NativeMethods.Appearance.FindId("Driver name"), "Pilot");
                Ui.Call(main, "OnItemKeyDown", list, new KeyEventArgs(Keys.F5));
                Assert.Contains("Pilot", Names(main));
                Assert.DoesNotContain("Driver name", Names(main));
            });
        }
    
        // ---- properties inspector ----

        static readonly string[] AllSamples =
        {
            "Audio - Engine Sound", "Dashboard - Speed and RPM", "Data Value - Gear", "G-Force - Friction Circle", "Gauge - Brake Bar",
            "Graph - Speed Trace", "Image - Logo Placeholder", "Label - Driver Name", "Label - Speed Value", "Lap Timer - Current Lap",
            "Shape - Rounded Panel", "Track Map - Classic", "Video - Picture in Picture"
        };

        [Fact]
        public void InspectorStacksOnePanelPerKindOfObject()
        {
            Job(main =>
            {
                Add(main, AllSamples);
                const string P = "PrimaryPanelForm", Place = "OptionsForm3";
                var expected = new (string name, string[] panels)[]
                {
                    ("Engine sound", new[] { P }),
                    ("Dashboard", new[] { P, "SecondaryPanelForm", Place }),
                    ("Dashboard tachometer", new[] { P, "MainForm2", "ColorOptionsForm", "MainForm4", Place }),
                    ("Gear", new[] { P, "SettingsForm3", Place }),
                    ("G-force meter", new[] { P, Place, "ValueEditorForm" }),
                    ("Brake bar", new[] { P, Place, "ValueEditorForm" }),
                    ("Speed trace", new[] { P, "SettingsForm2", Place }),
                    ("Logo", new[] { P, Place }),
                    ("Driver name", new[] { P, "SettingsForm3", Place }),
                    ("Speed label", new[] { P, "SettingsForm3", "OptionsForm", Place }),
                    ("Lap timer", new[] { P, "SettingsForm3", "OptionsForm2", Place }),
                    ("Panel", new[] { P, "ExtraPanelForm", Place }),
                    ("Track map", new[] { P, "OptionsForm5", Place }),
                    ("Second camera", new[] { P, Place }),
                };
                foreach (var (name, panels) in expected)
                {
                    MdiHostForm host = Inspect(main, name);
                    Assert.True(host.Visible);
                    Assert.Equal(panels, Panels(host));
                    Assert.Equal(name, Ui.Field<TextBox>(Panel<PrimaryPanelForm>(host), "nameBox").Text);
                }

                // Nothing selected: the first panel alone, greyed.
                List(main).SelectedItems.Clear();
                MdiHostForm empty = Inspect(main, "Gear");
                List(main).SelectedItems.Clear();
                main.ShowPanel();
                Assert.Equal(new[] { P }, Panels(empty));
                Assert.False(Ui.Field<TextBox>(Panel<PrimaryPanelForm>(empty), "nameBox").Enabled);
            });
        }

        [Fact]
        public void FirstPanelRenamesMovesAndHidesTheObject()
        {
            Job(main =>
            {
                Add(main, "Gauge - Speedometer", "Data Value - Gear");
                main.IsLocked = false;
                PrimaryPanelForm panel = Panel<PrimaryPanelForm>(Inspect(main, "Speedometer"));
                TextBox name = Ui.Field<TextBox>(panel, "nameBox");
                name.Text = "Speed dial";
                Ui.Call(panel, "OnNameKeyDown", name, new KeyEventArgs(Keys.Enter));
                Assert.Contains("Speed dial", Names(main));
                Assert.True(main.IsLocked);

                Ui.Field<NumericUpDown>(panel, "xInput").Value = 100;
                Ui.Field<NumericUpDown>(panel, "layerInput").Value = 2;
                Ui.Field<CheckBox>(panel, "visibleCheck").Checked = false;
                Assert.Equal(100f, Scheme("Speed dial").OffsetX);
                Assert.Equal(2, Scheme("Speed dial").Depth);
                Assert.Equal(2u, NativeMethods.Appearance.GetStatus(NativeMethods.Appearance.FindId("Speed dial")));
                Assert.Equal(System.Drawing.SystemColors.GrayText, List(main).Items.Cast<ListViewItem>().Single(i => i.Text == "Speed dial").ForeColor);

                panel = Panel<PrimaryPanelForm>(Reinspect(main, "Speed dial", "Gear"));
                Assert.Equal(100m, Ui.Field<NumericUpDown>(panel, "xInput").Value);
                Assert.False(Ui.Field<CheckBox>(panel, "visibleCheck").Checked);
            });
        }

        [Fact]
        public void GroupPanelTakesObjectsInAndOutAndHidesItsMembers()
        {
            Job(main =>
            {
                Add(main, "Dashboard - Speed and RPM", "Data Value - Gear");
                uint group = NativeMethods.Appearance.FindId("Dashboard");
                SecondaryPanelForm panel = Panel<SecondaryPanelForm>(Inspect(main, "Dashboard"));
                CheckedListBox members = Ui.Field<CheckedListBox>(panel, "memberList");
                int gear = members.Items.IndexOf("Gear");
                Assert.False(members.GetItemChecked(gear));
                members.SetItemChecked(gear, true);
                Assert.Equal(group, Scheme("Gear").ParentIndex);
                members.SetItemChecked(members.Items.IndexOf("Dashboard speed"), false);
                Assert.Equal(0u, Scheme("Dashboard speed").ParentIndex);

                Ui.Click(panel, "Hide all members");
                Assert.Equal(NativeMethods.Appearance.FlagHidden, Scheme("Gear").Flags & NativeMethods.Appearance.FlagHidden);
                Assert.Equal(0u, Scheme("Dashboard speed").Flags & NativeMethods.Appearance.FlagHidden);
                Assert.True(main.IsLocked);
            });
        }

        [Fact]
        public void GraphPanelWritesItsSettingsToTheObject()
        {
            Job(main =>
            {
                Add(main, "Graph - Speed Trace", "Data Value - Gear");
                main.IsLocked = false;
                SettingsForm2 panel = Panel<SettingsForm2>(Inspect(main, "Speed trace"));
                CheckBox fill = Ui.Field<CheckBox>(panel, "invertCheckBox");
                Assert.Equal("Fill below:", fill.Text);
                Assert.True(fill.Checked);
                fill.Checked = false;
                Ui.Field<CheckBox>(panel, "topMostCheckBox").Checked = true;
                Ui.Field<ComboBox>(panel, "presetComboBox").SelectedItem = "Line only";
                Assert.False(Ui.Field<CheckBox>(panel, "borderCheckBox").Enabled);
                Assert.True(main.IsLocked);

                panel = Panel<SettingsForm2>(Reinspect(main, "Speed trace", "Gear"));
                Assert.False(Ui.Field<CheckBox>(panel, "invertCheckBox").Checked);
                Assert.True(Ui.Field<CheckBox>(panel, "topMostCheckBox").Checked);
                Assert.Equal("Line only", Ui.Field<ComboBox>(panel, "presetComboBox").Text);

                // Bars and areas with an outline are always filled, and only they have an outline.
                Ui.Field<ComboBox>(panel, "presetComboBox").SelectedItem = "Bars with outline";
                Assert.True(Ui.Field<CheckBox>(panel, "invertCheckBox").Checked);
                Assert.True(Ui.Field<CheckBox>(panel, "borderCheckBox").Enabled);
            });
        }

        [Fact]
        public void TextPanelWritesTextStyleAndAlignmentToTheObject()
        {
            Job(main =>
            {
                Add(main, "Label - Driver Name", "Gauge - Brake Bar");
                main.IsLocked = false;
                SettingsForm3 panel = Panel<SettingsForm3>(Inspect(main, "Driver name"));
                Ui.Field<TextBox>(panel, "pathTextBox").Text = "Driver: A. Senna";
                Ui.Field<CheckBox>(panel, "boldCheckBox").Checked = true;
                RadioButton centre = Ui.Field<RadioButton>(panel, "secondRadioButton");
                Assert.Equal("Center", centre.Text);
                centre.Checked = true;
                Assert.True(main.IsLocked);

                panel = Panel<SettingsForm3>(Reinspect(main, "Driver name", "Brake bar"));
                Assert.Equal("Driver: A. Senna", Ui.Field<TextBox>(panel, "pathTextBox").Text);
                Assert.True(Ui.Field<CheckBox>(panel, "boldCheckBox").Checked);
                Assert.True(Ui.Field<RadioButton>(panel, "secondRadioButton").Checked);
                Assert.False(Ui.Field<RadioButton>(panel, "firstRadioButton").Checked);
            });
        }

        [Fact]
        public void DialColourPanelWritesHueAndReadoutToTheObject()
        {
            Job(main =>
            {
                Add(main, "Gauge - Speedometer", "Gauge - Brake Bar");
                main.IsLocked = false;
                MainForm2 panel = Panel<MainForm2>(Inspect(main, "Speedometer"));
                Ui.Field<NumericUpDown>(panel, "hueInput").Value = 120;
                Ui.Field<CheckBox>(panel, "autoApplyBox").Checked = false;
                TextBox units = Ui.Field<TextBox>(panel, "hexInput");
                units.Text = "mph";
                Ui.Call(panel, "HexKeyDown", units, new KeyEventArgs(Keys.Enter));
                Assert.True(main.IsLocked);

                panel = Panel<MainForm2>(Reinspect(main, "Speedometer", "Brake bar"));
                Assert.Equal(120m, Ui.Field<NumericUpDown>(panel, "hueInput").Value);
                Assert.Equal("mph", Ui.Field<TextBox>(panel, "hexInput").Text);
                Assert.True(Ui.Field<CheckBox>(panel, "autoApplyBox").Checked);
            });
        }

        [Fact]
        public void PlacementPanelPlacesCentresAndMovesTheObjectInPercentOfTheFrame()
        {
            Job(main =>
            {
                Add(main, "Shape - Rounded Panel");
                main.IsLocked = false;
                MdiHostForm host = Inspect(main, "Panel");
                OptionsForm3 panel = Panel<OptionsForm3>(host);
                Assert.Equal(77.08m, Math.Round(Ui.Field<NumericUpDown>(panel, "valueBox").Value, 2));
                Ui.Field<NumericUpDown>(panel, "valueBox").Value = 50;
                Assert.Equal(960f, Scheme("Panel").OffsetX);
                Assert.True(main.IsLocked);
                Assert.Equal(960m, Ui.Field<NumericUpDown>(Panel<PrimaryPanelForm>(host), "xInput").Value);

                Ui.Click(panel, "Center vertically");
                Assert.Equal((1080f - 340f) / 2, Scheme("Panel").OffsetY, 1);
                Ui.Field<NumericUpDown>(panel, "countBox").Value = 10;
                Ui.Click(panel, "Right");
                Assert.Equal(970f, Scheme("Panel").OffsetX, 1);
            });
        }

        [Fact]
        public void PlacementPanelCropOpensTheCropOfTheVideoTheObjectShows()
        {
            Job(main =>
            {
                Add(main, "Video - Picture in Picture");
                MdiHostForm host = Inspect(main, "Second camera");
                string hint = null;
                Ui.Answer<MainForm11>(f => { hint = Ui.Field<Label>(f, "hintLabel").Text; Ui.Click(f, "Cancel"); });
                Ui.Click(Panel<OptionsForm3>(host), "Crop video...");
                Assert.Equal("There is no video to crop: choose the input this object shows first.", hint);

                // With a video input the crop is kept on the input the object shows.
                string clip = Path.Combine(Path.GetTempPath(), "display-object-clip.mp4");
                File.WriteAllBytes(clip, new byte[3000000]);
                main.ProcessFiles(new[] { clip });
                host = Inspect(main, "Second camera");
                Assert.Equal("display-object-clip", Ui.Field<ComboBox>(Panel<PrimaryPanelForm>(host), "inputCombo").Text);
                main.IsLocked = false;
                string title = null;
                Ui.Answer<MainForm11>(f => { title = f.Text; Ui.Field<NumericUpDown>(f, "leftInput").Value = 40; Ui.Click(f, "OK"); });
                Ui.Click(Panel<OptionsForm3>(host), "Crop video...");
                Assert.Equal("Crop - Second camera", title);
                Assert.True(main.IsLocked);
                decimal kept = 0;
                Ui.Answer<MainForm11>(f => { kept = Ui.Field<NumericUpDown>(f, "leftInput").Value; Ui.Click(f, "Cancel"); });
                Ui.Click(Panel<OptionsForm3>(host), "Crop video...");
                Assert.Equal(40m, kept);
            });
        }

        [Fact]
        public void ShapePanelWritesShapeAndOpacityToTheObject()
        {
            Job(main =>
            {
                Add(main, "Shape - Rounded Panel", "Data Value - Gear");
                main.IsLocked = false;
                ExtraPanelForm panel = Panel<ExtraPanelForm>(Inspect(main, "Panel"));
                ComboBox shape = Ui.Field<ComboBox>(panel, "shapeCombo");
                shape.SelectedIndex = shape.Items.Count - 1;
                Ui.Field<TrackBar>(panel, "opacityTrackBar").Value = 40;
                Assert.Equal("40 %", Ui.Field<Label>(panel, "opacityValueLabel").Text);
                Assert.True(main.IsLocked);

                panel = Panel<ExtraPanelForm>(Reinspect(main, "Panel", "Gear"));
                Assert.Equal(shape.Items.Count - 1, Ui.Field<ComboBox>(panel, "shapeCombo").SelectedIndex);
                Assert.Equal(40, Ui.Field<TrackBar>(panel, "opacityTrackBar").Value);
            });
        }

        [Fact]
        public void BarGaugePanelWritesRangeAndUnitsToTheObject()
        {
            Job(main =>
            {
                Add(main, "Gauge - Brake Bar", "Data Value - Gear");
                main.IsLocked = false;
                ValueEditorForm panel = Panel<ValueEditorForm>(Inspect(main, "Brake bar"));
                Ui.Field<NumericUpDown>(panel, "maximumInput").Value = 300;
                Ui.Field<CheckBox>(panel, "warningCheck").Checked = true;
                Assert.True(Ui.Field<NumericUpDown>(panel, "warningInput").Enabled);
                TextBox units = Ui.Field<TextBox>(panel, "unitsBox");
                units.Text = "bar";
                Ui.Call(panel, "OnTextKeyDown", units, new KeyEventArgs(Keys.Enter));
                Assert.True(main.IsLocked);

                panel = Panel<ValueEditorForm>(Reinspect(main, "Brake bar", "Gear"));
                Assert.Equal(300m, Ui.Field<NumericUpDown>(panel, "maximumInput").Value);
                Assert.True(Ui.Field<CheckBox>(panel, "warningCheck").Checked);
                Assert.Equal("bar", Ui.Field<TextBox>(panel, "unitsBox").Text);
            });
        }

        [Fact]
        public void TrackMapPanelWritesWhatTheMapDrawsToTheObject()
        {
            Job(main =>
            {
                Add(main, "Track Map - Classic", "Data Value - Gear");
                main.IsLocked = false;
                OptionsForm5 panel = Panel<OptionsForm5>(Inspect(main, "Track map"));
                Assert.False(Ui.Field<NumericUpDown>(panel, "numericUpDown3").Enabled);
                Ui.Field<CheckBox>(panel, "checkBox7").Checked = true;
                Assert.True(Ui.Field<NumericUpDown>(panel, "numericUpDown3").Enabled);
                Ui.Field<NumericUpDown>(panel, "numericUpDown5").Value = 150;
                Assert.True(main.IsLocked);

                panel = Panel<OptionsForm5>(Reinspect(main, "Track map", "Gear"));
                Assert.True(Ui.Field<CheckBox>(panel, "checkBox7").Checked);
                Assert.Equal(150m, Ui.Field<NumericUpDown>(panel, "numericUpDown5").Value);
            });
        }

        [Fact]
        public void PanelChangesAreKeptThroughSaveAndOpen()
        {
            string project = Path.Combine(Path.GetTempPath(), "display-object-" + Guid.NewGuid().ToString("N") + ".rr3");
            try
            {
                Job(main =>
                {
                    Add(main, "Label - Driver Name", "Gauge - Brake Bar", "Track Map - Classic");
                    MdiHostForm host = Inspect(main, "Driver name");
                    Ui.Field<TextBox>(Panel<SettingsForm3>(host), "pathTextBox").Text = "Kept text";
                    Ui.Field<NumericUpDown>(Panel<PrimaryPanelForm>(host), "yInput").Value = 123;
                    Ui.Field<NumericUpDown>(Panel<ValueEditorForm>(Inspect(main, "Brake bar")), "maximumInput").Value = 250;
                    Ui.Field<CheckBox>(Panel<OptionsForm5>(Inspect(main, "Track map")), "checkBox7").Checked = true;
                    main.FilePath = project;
                    Ui.Call(main, "SaveDocument", main, EventArgs.Empty);
                    Assert.False(main.IsLocked);
                });
                Job(main =>
                {
                    MdiHostForm host = Inspect(main, "Driver name");
                    Assert.Equal("Kept text", Ui.Field<TextBox>(Panel<SettingsForm3>(host), "pathTextBox").Text);
                    Assert.Equal(123m, Ui.Field<NumericUpDown>(Panel<PrimaryPanelForm>(host), "yInput").Value);
                    Assert.Equal(250m, Ui.Field<NumericUpDown>(Panel<ValueEditorForm>(Inspect(main, "Brake bar")), "maximumInput").Value);
                    Assert.True(Ui.Field<CheckBox>(Panel<OptionsForm5>(Inspect(main, "Track map")), "checkBox7").Checked);
                }, project);
            }
            finally { File.Delete(project); }
        }
}
}
