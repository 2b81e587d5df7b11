using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace App.Tests
{
    // The input jobs of the main window (add, remove, rename, refresh, group, state, source, options, tools).
    public class InputTests
    {
        // A folder of small input files: name and content.
        static string Folder(params string[] files)
        {
            string folder = Path.Combine(Ui.Home, "inputs-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(folder);
            for (int i = 0; i + 1 < files.Length; i += 2)
                File.WriteAllText(Path.Combine(folder, files[i]), files[i + 1]);
            return folder;
        }

        const string Log = "time,speed,rpm\n0,10,1000\n1,20,2000\n2,30,3000\n";

        // Answers the program's open-file dialog with these files (typed into its file name box, then Open).
        static void AnswerOpen(MainForm8 main, params string[] paths) =>
            Ui.AnswerFile(paths.Length == 1 ? paths[0] : string.Join(" ", paths.Select(p => "\"" + p + "\"")));

        // Adds files the way the user does: Input Media > Add Input Files.
        static void Add(MainForm8 main, params string[] paths)
        {
            AnswerOpen(main, paths);
            Ui.Menu(main, "Input Media", "Add Input Files");
        }

        static ListView List(MainForm8 main) => Ui.Field<ListView>(main, "listView");

        static string[] Listed(MainForm8 main) => List(main).Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();

        static void Select(MainForm8 main, params string[] names)
        {
            foreach (ListViewItem item in List(main).Items)
                item.Selected = names.Contains(item.Text);
        }

        static NativeMethods.DeviceApi2.DeviceRecord Record(string name)
        {
            uint id = NativeMethods.DeviceApi2.FindByName(name);
            Assert.True(id != 0, "no input " + name);
            return (NativeMethods.DeviceApi2.DeviceRecord)Marshal.PtrToStructure(NativeMethods.DeviceApi2.GetRecord(id), typeof(NativeMethods.DeviceApi2.DeviceRecord));
        }

        static string[] Inputs()
        {
            uint count = NativeMethods.DeviceApi2.GetCount();
            return Enumerable.Range(1, (int)count - 1).Select(i => NativeMethods.PtrToString(NativeMethods.DeviceApi2.GetName((uint)i))).ToArray();
        }

        [Fact]
        public void AddInputFilesImportsEverySelectedFileAndKeepsTheFolder()
        {
            string folder = Folder("a.mp4", "video", "b.csv", Log, "gauge.rro", "AppObjects\t1\nobject\t0\tSpeedo\n", "notes.doc", "not an input");
            Ui.Start(main =>
            {
                string shown = null;
                AnswerOpen(main, Path.Combine(folder, "a.mp4"), Path.Combine(folder, "b.csv"), Path.Combine(folder, "gauge.rro"), Path.Combine(folder, "notes.doc"));
                Ui.Answer<TextViewerForm>(f => { shown = Ui.Field<TextBox>(f, "textBox").Text; f.Close(); });
                Ui.Menu(main, "Input Media", "Add Input Files");
                Assert.Equal(new[] { "a", "b" }, Inputs());
                Assert.Equal(new[] { "a", "b" }, Listed(main));
                Assert.Contains("Speedo", Ui.Field<ListView>(main, "pageListView").Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Contains("notes.doc", shown);
                Assert.Equal(folder, Program.ReadStringSetting("InputFolder", ""));
            });
        }

        [Fact]
        public void AFileOnTheCommandLineThatIsNoProjectIsAddedAsAnInput()
        {
            string folder = Folder("b.csv", Log);
            Ui.Start(main => Assert.Equal(new[] { "b" }, Listed(main)), Path.Combine(folder, "b.csv"));
        }

        [Fact]
        public void APartOfASplitRecordingIsJoinedWithItsPartsWhenTheUserAgrees()
        {
            string folder = Folder("clip1.mp4", "part one", "clip2.mp4", "part two");
            Ui.Start(main =>
            {
                string asked = null;
                AnswerOpen(main, Path.Combine(folder, "clip1.mp4"));
                Ui.AnswerMessage("Yes", text => asked = text);
                Ui.Menu(main, "Input Media", "Add Input Files");
                Assert.Contains("split into separate files", asked);
                Assert.Equal(new[] { "clip1 (joined)", "clip1", "clip2" }, Listed(main));
                uint group = NativeMethods.DeviceApi2.FindByName("clip1 (joined)");
                Assert.Equal(NativeMethods.DeviceApi2.KindVideoGroup, NativeMethods.DeviceApi2.GetKind(group));
                Assert.Equal((int)group, Record("clip2").ParentIndex);
            });
        }

        [Fact]
        public void AVideoWithADataLogBesideItAddsTheLogToo_WhenTheUserSaysNo()
        {
            string folder = Folder("run.mp4", "video", "run.csv", Log, "zoom.mp4", "video");
            Ui.Start(main =>
            {
                string asked = null;
                AnswerOpen(main, Path.Combine(folder, "run.mp4"), Path.Combine(folder, "zoom.mp4"));
                Ui.AnswerMessage("No", text => asked = text);
                Ui.Menu(main, "Input Media", "Add Input Files");
                Assert.Contains("A data log with the same name", asked);
                Assert.Equal(new[] { "run", "run (2)", "zoom" }, Inputs());
                // The log added for the first file is not chosen again after the later one.
                Assert.Equal(new[] { "zoom" }, List(main).SelectedItems.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal(NativeMethods.DeviceApi2.KindData, NativeMethods.DeviceApi2.GetKind(NativeMethods.DeviceApi2.FindByName("run (2)")));
            });
        }

        [Fact]
        public void AnEmptyRecordingOffersItsRecovery()
        {
            string folder = Folder("cut.mp4", "");
            Ui.Start(main =>
            {
                string asked = null;
                AnswerOpen(main, Path.Combine(folder, "cut.mp4"));
                Ui.AnswerMessage("Yes", text => asked = text);
                Ui.Menu(main, "Input Media", "Add Input Files");
                Assert.Contains("recover the recording", asked);
                Assert.Equal(new[] { "cut" }, Inputs());
                Assert.NotEqual(0u, NativeMethods.FileStore.GetFlag((uint)LaunchMode.Normal));
            });
        }

        [Fact]
        public void RemoveTakesTheSelectedInputsOutAfterAsking()
        {
            string folder = Folder("a.mp4", "video", "b.csv", Log, "c.mp4", "video");
            Ui.Start(main =>
            {
                Add(main, Path.Combine(folder, "a.mp4"), Path.Combine(folder, "b.csv"), Path.Combine(folder, "c.mp4"));
                Select(main, "a", "b");
                string asked = null;
                Ui.AnswerMessage("Yes", text => asked = text);
                Ui.Menu(main, "Input Media", "Remove");
                Assert.Contains("remove the 2 selected inputs", asked);
                Assert.Equal(new[] { "c" }, Inputs());
                Assert.Equal(new[] { "c" }, Listed(main));
            });
        }

        [Fact]
        public void TheDeleteKeyAsksByNameAndNoKeepsTheInput()
        {
            string folder = Folder("a.mp4", "video");
            Ui.Start(main =>
            {
                Add(main, Path.Combine(folder, "a.mp4"));
                Select(main, "a");
                string asked = null;
                Ui.AnswerMessage("No", text => asked = text);
                Ui.Call(main, "OnFileViewKeyDown", List(main), new KeyEventArgs(Keys.Delete));
                Assert.Contains("remove \"a\"", asked);
                Assert.Equal(new[] { "a" }, Inputs());
                Ui.AnswerMessage("Yes");
                Ui.Call(main, "OnFileViewKeyDown", List(main), new KeyEventArgs(Keys.Delete));
                Assert.Empty(Inputs());
            });
        }

        [Fact]
        public void RemoveIsRefusedWithoutASelectionAndWhileTheSyncWindowIsOpen_AndAGroupedInputOnlyLeavesItsGroup()
        {
            string folder = Folder("a.mp4", "video", "c.mp4", "video");
            Ui.Start(main =>
            {
                Add(main, Path.Combine(folder, "a.mp4"), Path.Combine(folder, "c.mp4"));
                Select(main);
                string refused = null;
                Ui.AnswerMessage("OK", text => refused = text);
                Ui.Menu(main, "Input Media", "Remove");
                Assert.Contains("Please select the inputs to remove", refused);

                Select(main, "a", "c");
                Ui.Menu(main, "Input Media", "Group Selected");
                Select(main, "a");
                Ui.Menu(main, "Input Media", "Sync Tool");
                Ui.AnswerMessage("Yes");
                Ui.AnswerMessage("OK", text => refused = text);
                Ui.Menu(main, "Input Media", "Remove");
                Assert.Contains("close the sync and offset window", refused);
                Assert.Equal(3, Inputs().Length);

                Application.OpenForms.Cast<Form>().First(f => f.GetType().Name == "MainForm10").Close();
                Select(main, "a");
                Ui.AnswerMessage("Yes");
                Ui.Menu(main, "Input Media", "Remove");
                Assert.Equal(new[] { "a", "c", "Video group" }, Inputs());
                Assert.Equal(0, Record("a").ParentIndex);
                Assert.Equal(NativeMethods.DeviceApi2.FindByName("Video group"), (uint)Record("c").ParentIndex);
            });
        }

        [Fact]
        public void RenameEditsTheNameInPlace()
        {
            string folder = Folder("a.mp4", "video");
            Ui.Start(main =>
            {
                Add(main, Path.Combine(folder, "a.mp4"));
                Select(main, "a");
                Ui.Menu(main, "Input Media", "Rename");
                var edit = new LabelEditEventArgs(0, "Onboard");
                Ui.Call(main, "OnLabelEdited", List(main), edit);
                Assert.False(edit.CancelEdit);
                Assert.Equal(new[] { "Onboard" }, Inputs());
                Assert.True(main.IsLocked);
            });
        }

        [Fact]
        public void RenameRefusesNoSelectionAnEmptyNameAndATakenName()
        {
            string folder = Folder("a.mp4", "video", "c.mp4", "video");
            Ui.Start(main =>
            {
                Add(main, Path.Combine(folder, "a.mp4"), Path.Combine(folder, "c.mp4"));
                Select(main);
                string refused = null;
                Ui.AnswerMessage("OK", text => refused = text);
                Ui.Menu(main, "Input Media", "Rename");
                Assert.Contains("select the input that you want to rename", refused);

                var empty = new LabelEditEventArgs(0, "");
                Ui.Call(main, "OnLabelEdited", List(main), empty);
                Assert.True(empty.CancelEdit);

                var taken = new LabelEditEventArgs(0, "c");
                Ui.AnswerMessage("OK", text => refused = text);
                Ui.Call(main, "OnLabelEdited", List(main), taken);
                Assert.True(taken.CancelEdit);
                Assert.Contains("already called \"c\"", refused);
                Assert.Equal(new[] { "a", "c" }, Inputs());
            });
        }

        [Fact]
        public void F5RebuildsTheListAndKeepsTheSelection()
        {
            string folder = Folder("a.mp4", "video", "b.csv", Log);
            Ui.Start(main =>
            {
                Add(main, Path.Combine(folder, "a.mp4"));
                Select(main, "a");
                NativeMethods.DeviceApi2.Import(Path.Combine(folder, "b.csv"));
                Assert.Equal(new[] { "a" }, Listed(main));
                Ui.Call(main, "OnFileViewKeyDown", List(main), new KeyEventArgs(Keys.F5));
                Assert.Equal(new[] { "a", "b" }, Listed(main));
                Assert.Equal(new[] { "a" }, List(main).SelectedItems.Cast<ListViewItem>().Select(i => i.Text));
            });
        }

        [Fact]
        public void GroupSelectedMakesAGroupThatOthersJoinAndThatDissolves()
        {
            string folder = Folder("a.mp4", "video", "c.mp4", "video", "d.mp4", "video");
            Ui.Start(main =>
            {
                Add(main, Path.Combine(folder, "a.mp4"), Path.Combine(folder, "c.mp4"), Path.Combine(folder, "d.mp4"));
                Select(main, "a", "c");
                Ui.Menu(main, "Input Media", "Group Selected");
                uint group = NativeMethods.DeviceApi2.FindByName("Video group");
                Assert.Equal(NativeMethods.DeviceApi2.KindVideoGroup, NativeMethods.DeviceApi2.GetKind(group));
                Assert.Equal(new[] { "d", "Video group", "a", "c" }, Listed(main));
                Assert.Equal(1, List(main).Items[2].IndentCount);

                Select(main, "Video group", "d");
                Ui.Menu(main, "Input Media", "Group Selected");
                Assert.Equal((int)group, Record("d").ParentIndex);

                Select(main, "a", "c", "d");
                Ui.Menu(main, "Input Media", "Group Selected");
                Assert.Equal(new[] { "a", "c", "d" }, Inputs());
                Assert.Equal(new[] { "a", "c", "d" }, Listed(main));
            });
        }

        [Fact]
        public void GroupRefusesNoSelectionMixedKindsAndDataLogsOfOtherColumns()
        {
            string folder = Folder("a.mp4", "video", "s.wav", "audio", "b.csv", Log, "g.csv", "time,lat,lon\n0,1,2\n");
            Ui.Start(main =>
            {
                Add(main, Path.Combine(folder, "a.mp4"), Path.Combine(folder, "s.wav"), Path.Combine(folder, "b.csv"), Path.Combine(folder, "g.csv"));
                string refused = null;
                Select(main);
                Ui.AnswerMessage("OK", text => refused = text);
                Ui.Menu(main, "Input Media", "Group Selected");
                Assert.Contains("select the inputs that you would like to group", refused);

                Select(main, "a", "s");
                Ui.AnswerMessage("OK", text => refused = text);
                Ui.Menu(main, "Input Media", "Group Selected");
                Assert.Contains("Only inputs of the same kind", refused);

                Select(main, "b", "g");
                Ui.AnswerMessage("OK", text => refused = text);
                Ui.Menu(main, "Input Media", "Group Selected");
                Assert.Contains("do not have the same columns", refused);
                Assert.Equal(new[] { "a", "s", "b", "g" }, Inputs());
            });
        }

        [Fact]
        public void UngroupTakesTheSelectedInputOutOfItsGroup()
        {
            string folder = Folder("a.mp4", "video", "c.mp4", "video", "d.mp4", "video");
            Ui.Start(main =>
            {
                Add(main, Path.Combine(folder, "a.mp4"), Path.Combine(folder, "c.mp4"), Path.Combine(folder, "d.mp4"));
                Select(main, "a", "c", "d");
                Ui.Menu(main, "Input Media", "Group Selected");
                Select(main, "c");
                Ui.Menu(main, "Input Media", "Ungroup");
                Assert.Equal(0, Record("c").ParentIndex);
                Assert.NotEqual(0, Record("a").ParentIndex);
                Assert.Equal(new[] { "c", "Video group", "a", "d" }, Listed(main));

                string refused = null;
                Select(main);
                Ui.AnswerMessage("OK", text => refused = text);
                Ui.Menu(main, "Input Media", "Ungroup");
                Assert.Contains("Please select one or more of the inputs first", refused);
            });
        }

        [Fact]
        public void DisableLeavesTheSelectedInputsOutAndGreysThem()
        {
            string folder = Folder("a.mp4", "video", "b.csv", Log);
            Ui.Start(main =>
            {
                Add(main, Path.Combine(folder, "a.mp4"), Path.Combine(folder, "b.csv"));
                Select(main, "b");
                Ui.Menu(main, "Input Media", "Disable (Leave Out of Renders)");
                Assert.Equal((uint)NativeMethods.DeviceApi2.StateDisabled, NativeMethods.DeviceApi2.GetState(NativeMethods.DeviceApi2.FindByName("b")));
                Assert.Equal((uint)NativeMethods.DeviceApi2.StateActive, NativeMethods.DeviceApi2.GetState(NativeMethods.DeviceApi2.FindByName("a")));
                Assert.Equal(System.Drawing.SystemColors.GrayText, List(main).Items[1].ForeColor);
            });
        }

        [Fact]
        public void UseAsSourceMakesTheSelectedDataLogTheVideosSource()
        {
            string folder = Folder("a.mp4", "video", "b.csv", Log);
            Ui.Start(main =>
            {
                Add(main, Path.Combine(folder, "a.mp4"), Path.Combine(folder, "b.csv"));
                Select(main, "b");
                Ui.Menu(main, "Input Media", "Use as Source");
                Assert.Equal(NativeMethods.DeviceApi2.FindByName("b"), (uint)Record("a").Source);
            });
        }

        [Fact]
        public void InputOptionsChangeTheSelectedInputsNameAndTiming()
        {
            string folder = Folder("a.mp4", "video");
            Ui.Start(main =>
            {
                Add(main, Path.Combine(folder, "a.mp4"));
                Select(main, "a");
                Ui.Answer<MainForm>(f =>
                {
                    Ui.Field<TextBox>(f, "nameBox").Text = "Onboard";
                    Ui.Field<NumericUpDown>(f, "startOffsetInput").Value = 2.5m;
                    Ui.Click(f, "OK");
                });
                Ui.Menu(main, "Input Media", "Input Options");
                Assert.Equal(new[] { "Onboard" }, Inputs());
                Assert.Equal(2.5f, Record("Onboard").StartOffset);
            });
        }

        [Fact]
        public void InputOptionsAskFirstForAnInputSharingItsFileAndRefuseNoSelectionAndAGroup()
        {
            string folder = Folder("a.mp4", "video", "c.mp4", "video");
            Ui.Start(main =>
            {
                Add(main, Path.Combine(folder, "a.mp4"), Path.Combine(folder, "c.mp4"));
                Add(main, Path.Combine(folder, "a.mp4"));
                string told = null;
                Select(main, "a (2)");
                Ui.AnswerMessage("No", text => told = text);
                Ui.Menu(main, "Input Media", "Input Options");
                Assert.Contains("linked to another input of the project, named \"a\"", told);

                Select(main);
                Ui.AnswerMessage("OK", text => told = text);
                Ui.Menu(main, "Input Media", "Input Options");
                Assert.Contains("Please select the input whose options to open", told);

                Select(main, "c");
                Ui.Menu(main, "Input Media", "Group Selected");
                Select(main, "Video group");
                Ui.AnswerMessage("OK", text => told = text);
                Ui.Menu(main, "Input Media", "Input Options");
                Assert.Contains("A group has no input options of its own", told);
            });
        }

        [Fact]
        public void TheStillPreviewAndDataRowsToolsAreRefusedToAnUnregisteredCopy()
        {
            string folder = Folder("a.mp4", "video", "b.csv", Log);
            Ui.Start(main =>
            {
                Add(main, Path.Combine(folder, "a.mp4"), Path.Combine(folder, "b.csv"));
                Select(main, "b");
                string refused = null;
                Ui.AnswerMessage("OK", text => refused = text);
                Ui.Menu(main, "Input Media", "Input Still Preview");
                Assert.Contains("not available in this edition", refused);
                refused = null;
                Ui.AnswerMessage("OK", text => refused = text);
                Ui.Menu(main, "Input Media", "Data Rows");
                Assert.Contains("not available in this edition", refused);
            });
        }
    }
}
