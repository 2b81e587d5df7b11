using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace App.Tests
{
    // Data export, still images, templates (export, start page, slots) and the library import.
    public class ExportTests
    {
        static string Folder()
        {
            string folder = Path.Combine(Ui.Home, "export-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(folder);
            return folder;
        }

        static string DataLog(string folder)
        {
            string path = Path.Combine(folder, "run.csv");
            File.WriteAllLines(path, new[] { "Time,Latitude,Longitude,Speed", "0,52.0001,-1.5,10", "0.25,52.0002,-1.5,11",
                "0.5,52.0003,-1.5,12", "0.75,52.0004,-1.5,13", "1,52.0005,-1.5,14" });
            return path;
        }

        // Adds the files as a drop or the command line does, and selects the first input.
        static void AddInputs(MainForm8 main, params string[] paths)
        {
            main.ProcessFiles(paths);
            ListView list = Ui.Field<ListView>(main, "listView");
            list.Items[0].Selected = true;
        }

        static void ContextItem(MainForm8 main, string menu, string text)
        {
            ToolStripItem item = Ui.Field<ContextMenuStrip>(main, menu).Items.OfType<ToolStripItem>()
                .First(i => i.Text.Replace("&", "").Replace("...", "") == text);
            item.PerformClick();
        }

        [Fact]
        public void DataExportWritesTheLogAfterTheUnregisteredWarning()
        {
            string folder = Folder();
            string target = Path.Combine(folder, "out.csv");
            string warning = null;
            Ui.Start(main =>
            {
                AddInputs(main, DataLog(folder));
                Ui.AnswerMessage("OK", t => warning = t);
                Ui.AnswerFile(target);
                Ui.AnswerMessage("OK");
                ContextItem(main, "contextMenuStrip3", "Export Data as CSV");
            });
            Assert.Contains("not registered", warning);
            string[] lines = File.ReadAllLines(target);
            Assert.Equal("Time,Latitude,Longitude,Speed", lines[0]);
            Assert.Equal("0.5,52.0003,-1.5,12", lines[3]);
            Assert.Equal(folder, Program.ReadSetting("ExportFolder"));
        }

        [Fact]
        public void DataExportAtARateKeepsOneRowPerStepAndRefusesARateOfZero()
        {
            string folder = Folder();
            string target = Path.Combine(folder, "rate.csv");
            string refusal = null;
            Ui.Start(main =>
            {
                AddInputs(main, DataLog(folder));
                Ui.Answer<InputDialog>(d => { Ui.Field<TextBox>(d, "inputTextBox").Text = "0"; Ui.Click(d, "OK"); });
                Ui.AnswerMessage("OK", t => refusal = t);
                ContextItem(main, "contextMenuStrip3", "Export Data at a Rate");
                Assert.NotNull(refusal);
                Assert.False(File.Exists(target));

                Ui.Answer<InputDialog>(d => { Ui.Field<TextBox>(d, "inputTextBox").Text = "2"; Ui.Click(d, "OK"); });
                Ui.AnswerFile(target);
                ContextItem(main, "contextMenuStrip3", "Export Data at a Rate");
            });
            Assert.Equal(new[] { "0", "0.5", "1" }, File.ReadAllLines(target).Skip(1).Select(l => l.Split(',')[0]).ToArray());
        }

        [Fact]
        public void StillImageOfTheSelectedInputIsAPicture()
        {
            string folder = Folder();
            string target = Path.Combine(folder, "still.png");
            Ui.Start(main =>
            {
                AddInputs(main, DataLog(folder));
                Ui.AnswerFile(target);
                ContextItem(main, "contextMenuStrip3", "Save Still Image");
            });
            using (var image = Image.FromFile(target))
                Assert.True(image.Width > 0 && image.Height > 0);
        }

        [Fact]
        public void LibraryImportCopiesOrMovesTheFileAndCancelLeavesItAlone()
        {
            string folder = Folder();
            string picture = Path.Combine(folder, "logo.png");
            using (var bitmap = new Bitmap(4, 4))
                bitmap.Save(picture);
            string copied = null, moved = null;
            Ui.Start(main =>
            {
                Ui.AnswerFile(picture);
                Ui.Answer<ChoiceDialog>(d => Ui.Click(d, "Cancel"));
                Ui.Menu(main, "File", "Import into Library");
                Assert.True(File.Exists(picture));

                Ui.AnswerFile(picture);
                Ui.Answer<ChoiceDialog>(d => Ui.Click(d, "Copy to the Library"));
                Ui.AnswerMessage("OK", t => copied = t);
                Ui.Menu(main, "File", "Import into Library");
                Assert.True(File.Exists(picture));

                Ui.AnswerFile(picture);
                Ui.Answer<ChoiceDialog>(d => Ui.Click(d, "Move to the Library"));
                Ui.AnswerMessage("OK", t => moved = t);
                Ui.Menu(main, "File", "Import into Library");
                Assert.False(File.Exists(picture));

            });
            Assert.Contains("copied", copied);
            Assert.Contains("moved", moved);
        }

        static string[] Objects(MainForm8 main) =>
            Ui.Field<ListView>(main, "pageListView").Items.Cast<ListViewItem>()
                .Select(i => i.Text + "/" + i.SubItems[1].Text).OrderBy(t => t).ToArray();

        [Fact]
        public void TemplateExportedAndUsedAgainGivesTheSameObjectsAndItsSlotGetsTheChosenFile()
        {
            string folder = Folder();
            string log = DataLog(folder);
            string samples = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "Samples");
            string[] before = null, after = null;
            string shown = null;
            Ui.Settings(("TemplateAskFiles", 1));
            Ui.Start(main =>
            {
                AddInputs(main, log, Path.Combine(samples, "Data Value - Speed.rro"), Path.Combine(samples, "Label - Driver Name.rro"));
                // Template Inputs on the project itself: the data value gets the log.
                Ui.Answer<MainForm5>(slots =>
                {
                    ComboBox box = ((ComboBox[])Ui.Call(slots, "SlotBoxes"))[0];
                    box.SelectedItem = "run";
                    Ui.Click(slots, "OK");
                });
                Ui.Click(main, "Slots...");
                before = Objects(main);
                string template = Path.Combine(Program.GetDataFilePath("Templates"), "Race " + Path.GetFileName(folder) + ".rrt");
                Ui.Answer<ListExportForm>(f =>
                {
                    foreach (ListViewItem item in Ui.Field<ListView>(f, "sourceListView").Items)
                        item.Checked = true;
                    Ui.Click(f, "Export...");
                });
                Ui.AnswerFile(template);
                Ui.Click(main, "Template...");
                Assert.True(File.Exists(template));
                Ui.Idle();

                // A new project from the start page: the modified project is not kept, the template is picked.
                Ui.AnswerMessage("No");
                Ui.Answer<MainForm9>(page =>
                {
                    int index = Array.IndexOf(Ui.Field<string[]>(page, "pathList"), template);
                    Ui.Call(page, "Thumbnail_DoubleClick", ((PictureBox[])Ui.Call(page, "ThumbnailBoxes"))[index], EventArgs.Empty);
                });
                Ui.Answer<MainForm5>(slots =>
                {
                    shown = Ui.Field<Control>(slots, "templateLabel").Text;
                    Ui.AnswerFile(log);
                    Ui.Call(slots, "BrowseButton1_Click", slots, EventArgs.Empty);
                    Ui.Click(slots, "OK");
                });
                Ui.Click(main, "Start Page");
                after = Objects(main);
                uint input = NativeMethods.DeviceApi2.FindId("run");
                Assert.Contains(input, Ui.Field<ListView>(main, "pageListView").Items.Cast<ListViewItem>().Select(i =>
                    ((NativeMethods.Appearance.ColorScheme)System.Runtime.InteropServices.Marshal.PtrToStructure(
                        NativeMethods.Appearance.GetItem(NativeMethods.Appearance.FindId(i.Text)),
                        typeof(NativeMethods.Appearance.ColorScheme))).DeviceIndex));
            });
            Assert.Equal(before, after);
            Assert.StartsWith("Template: Race", shown);
        }

        [Fact]
        public void TemplateListTicksTheGroupOfATickedMemberAndNoOtherObject()
        {
            string[] ticked = null;
            Ui.Start(main =>
            {
                main.ProcessFiles(new[] { "Dashboard - Speed and RPM", "Data Value - Gear" }.Select(Ui.Sample).ToArray());
                Ui.Answer<ListExportForm>(f =>
                {
                    ListView list = Ui.Field<ListView>(f, "sourceListView");
                    foreach (ListViewItem item in list.Items)
                        item.Checked = false;
                    Ui.Call(f, "SourceListView_MouseEvent", list, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    list.Items.Cast<ListViewItem>().Last(i => i.IndentCount > 0).Checked = true;
                    ticked = list.CheckedItems.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                    f.Close();
                });
                Ui.Click(main, "Template...");
                main.IsLocked = false;
            });
            Assert.Equal(new[] { "Dashboard", "Dashboard tachometer" }, ticked);
        }
    }
}
