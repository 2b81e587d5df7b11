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
    public class Issue11DisplayObjectTests
    {
        // xunit runs a shadow copy of App.exe: the Win32 stand-in it maps (App.exe.config) is looked for beside the copy.
        static Issue11DisplayObjectTests()
        {
            string copy = Path.Combine(Path.GetDirectoryName(typeof(MainForm8).Assembly.Location), "libwin32stub.so");
            if (!File.Exists(copy))
                File.Copy(Path.Combine(Built, "libwin32stub.so"), copy);
        }

        static string Built => Path.GetDirectoryName(new Uri(typeof(MainForm8).Assembly.CodeBase).LocalPath);

        // The sample object files that ship with the program (data/Samples beside App.exe).
        static string Sample(string name) => Path.Combine(Built, "data", "Samples", name + ".rro");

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
                string mine = Path.Combine(Program.GetDataFilePath("Display Objects"), "Gauge - Issue11 Mine.rro");
                File.Copy(Sample("Gauge - Speedometer"), mine, true);
                try
                {
                    Ui.Click(gallery, "My objects");
                    Assert.Contains("Issue11 Mine", Titles(gallery));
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
    }
}
