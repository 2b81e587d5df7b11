using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace App.Tests
{
    // Projects: new, open, save, save as, revert, undo, a project named on the command line, project settings.
    // The file dialogs are Mono's own windows: a test answers them as a user does, typing the file's path into the
    // dialog's name box and pressing its Open or Save button, so the program reads the name from the dialog.
    public class ProjectTests
    {
        // A setting as the program reads it. Mono writes its registry file from a timer thread a moment after a
        // change, and a read that meets that write sees no values: the read is tried again for a while.
        static string Setting(string name, string expected)
        {
            string value = Program.ReadStringSetting(name, "");
            for (int i = 0; i < 60 && value != expected; i++)
            {
                System.Threading.Thread.Sleep(50);
                value = Program.ReadStringSetting(name, "");
            }
            return value;
        }

        static int Setting(string name, int expected)
        {
            int value = Program.ReadIntSetting(name, -1);
            for (int i = 0; i < 60 && value != expected; i++)
            {
                System.Threading.Thread.Sleep(50);
                value = Program.ReadIntSetting(name, -1);
            }
            return value;
        }

        // A folder of its own with a data log (90 s), a video file (3 MB: 3 s at the stand-in's nominal bit rate)
        // and a display-object file.
        static string Folder()
        {
            string folder = Path.Combine(Ui.Home, "project-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "lap.csv"),
                "Time,Latitude,Longitude,Speed,Heading\n0,51.0,-1.0,10,90\n1,51.001,-1.0,12,90\n90,51.002,-1.0,14,90\n");
            File.WriteAllBytes(Path.Combine(folder, "clip.mp4"), new byte[3000000]);
            File.WriteAllText(Path.Combine(folder, "speed.rro"),
                "AppObjects\t1\nobject\t7\tSpeed\t\t0\t0\t0\t0\t7\t10\t10\t200\t80\n");
            return folder;
        }

        // Two inputs and a display object, added the way the program adds files dropped on it or named to it.
        static string Build(MainForm8 main)
        {
            string folder = Folder();
            main.ProcessFiles(new[] { "lap.csv", "clip.mp4", "speed.rro" }.Select(f => Path.Combine(folder, f)).ToArray());
            main.IsLocked = true;
            return folder;
        }

        static string[] Inputs(MainForm8 main) =>
            Ui.Field<ListView>(main, "listView").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();

        static string[] Objects(MainForm8 main) =>
            Ui.Field<ListView>(main, "pageListView").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();

        static string Notes => NativeMethods.ReadString(NativeMethods.FileStore.GetText());

        // Answers the next file dialog: the path typed into its name box, then its Open or Save button (or Cancel).
        // startedIn gets the folder the program started the dialog in.
        static void AnswerFile(MainForm8 main, string button, string path, Action<string> startedIn = null) =>
            Ui.Answer(f => f.GetType().Name == "DialogForm", f =>
            {
                startedIn?.Invoke(Ui.Field<FileDialog>(main, button == "Save" ? "saveFileDialog" : "openFileDialog").InitialDirectory);
                ComboBox name = Ui.Controls(f).OfType<ComboBox>()
                    .First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                name.Text = path;
                Ui.Click(f, button);
            });

        // Project Settings from the File menu, answered by the job.
        static void Settings(MainForm8 main, Action<SettingsForm> answer)
        {
            Ui.Answer(answer);
            Ui.Menu(main, "File", "Project Settings");
        }

        static void SetNotes(MainForm8 main, string notes) => Settings(main, f =>
        {
            Ui.Field<TextBox>(f, "infoTextBox").Text = notes;
            Ui.Click(f, "OK");
        });

        [Fact]
        public void SaveAsWritesTheProjectFileAndShowsItsName()
        {
            Ui.Start(main =>
            {
                string folder = Build(main);
                string path = Path.Combine(folder, "race.rr3");
                AnswerFile(main, "Save", path);
                Ui.Menu(main, "File", "Save Project As");

                string text = File.ReadAllText(path);
                Assert.StartsWith("AppProject", text);
                Assert.Contains("lap.csv", text);
                Assert.Contains("clip.mp4", text);
                Assert.Contains("Speed", text);
                Assert.Equal(path, main.FilePath);
                Assert.StartsWith("race - ", main.Text);
                Assert.False(main.IsLocked);
                Assert.Equal(folder, Setting("ProjectFolder", folder));
            });
        }

        [Fact]
        public void SaveAsksForANameOnlyTheFirstTimeThenWritesTheOpenFile()
        {
            Ui.Start(main =>
            {
                string folder = Build(main);
                string path = Path.Combine(folder, "first.rr3");
                AnswerFile(main, "Save", path);
                Ui.Menu(main, "File", "Save Project");
                Assert.True(File.Exists(path));

                SetNotes(main, "second take");
                Assert.True(main.IsLocked);
                Ui.Menu(main, "File", "Save Project");
                Assert.Contains("second take", File.ReadAllText(path));
                Assert.False(main.IsLocked);
                Assert.Equal(new[] { "first.rr3", "lap.csv", "clip.mp4", "speed.rro" }.OrderBy(x => x),
                    Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(x => x));
            });
        }

        [Fact]
        public void NewProjectAsksToSaveAModifiedProjectThenEmptiesIt()
        {
            Ui.Start(main =>
            {
                Build(main);
                string asked = null;
                Ui.AnswerMessage("No", t => asked = t);
                Ui.Menu(main, "File", "New Blank Project");

                Assert.Contains("Save the changes you made to the open project?", asked);
                Assert.Empty(Inputs(main));
                Assert.Empty(Objects(main));
                Assert.Empty(NativeMethods.DeviceApi2.Inputs);
                Assert.Empty(NativeMethods.Appearance.Objects);
                Assert.Equal("Untitled - " + main.Caption, main.Text);
                Assert.False(main.IsLocked);
            });
        }

        [Fact]
        public void NewProjectCancelKeepsTheProjectYesSavesItFirstAndAnUnchangedOneIsNotAsked()
        {
            Ui.Start(main =>
            {
                string folder = Build(main);
                string path = Path.Combine(folder, "kept.rr3");
                AnswerFile(main, "Save", path);
                Ui.Menu(main, "File", "Save Project As");
                SetNotes(main, "changed");

                Ui.AnswerMessage("Cancel");
                Ui.Menu(main, "File", "New Blank Project");
                Assert.Equal(new[] { "lap", "clip" }, Inputs(main));
                Assert.Equal("changed", Notes);
                Assert.True(main.IsLocked);

                Ui.AnswerMessage("Yes");
                Ui.Menu(main, "File", "New Blank Project");
                Assert.Contains("changed", File.ReadAllText(path));
                Assert.Empty(Inputs(main));
                Assert.Equal("", Notes);

                bool asked = false;
                Ui.AnswerMessage("Cancel", t => asked = true);
                Ui.Menu(main, "File", "New Blank Project");
                Assert.False(asked);
            });
        }

        [Fact]
        public void OpenBringsBackTheSavedProjectWithItsListsAndSettings()
        {
            Ui.Start(main =>
            {
                string folder = Build(main);
                Settings(main, f =>
                {
                    Ui.Field<TextBox>(f, "infoTextBox").Text = "Dry track\r\nLap 3 best";
                    Ui.Field<TextBox>(f, "valueTextBox").Text = "75";
                    Ui.Field<ComboBox>(f, "modeComboBox").SelectedItem = "KM/H";
                    Ui.Click(f, "OK");
                });
                string[] inputs = Inputs(main), objects = Objects(main);
                string path = Path.Combine(folder, "saved.rr3");
                AnswerFile(main, "Save", path);
                Ui.Menu(main, "File", "Save Project As");
                Ui.Menu(main, "File", "New Blank Project");
                Assert.Empty(Inputs(main));
                Assert.Equal(0, NativeMethods.FileStore.GetValue(3));
                Program.WriteSetting("ProjectFolder", Ui.Home);

                string startedIn = null;
                AnswerFile(main, "Open", path, d => startedIn = d);
                Ui.Menu(main, "File", "Open Project");

                Assert.Equal(Ui.Home, startedIn);
                Assert.Equal(new[] { "lap", "clip" }, inputs);
                Assert.Equal(new[] { "Speed" }, objects);
                Assert.Equal(inputs, Inputs(main));
                Assert.Equal(objects, Objects(main));
                Assert.Equal("Dry track\nLap 3 best", Notes);
                Assert.Equal(75f, NativeMethods.FileStore.GetValue(3));
                Assert.Equal(1, NativeMethods.FileStore.GetMode());
                Assert.Equal(path, main.FilePath);
                Assert.StartsWith("saved - ", main.Text);
                Assert.False(main.IsLocked);
                Assert.Equal(folder, Setting("ProjectFolder", folder));

                // A copy with no extension, in a folder whose name has a dot.
                string copy = Path.Combine(Directory.CreateDirectory(Path.Combine(folder, "take.2")).FullName, "saved");
                File.Copy(path, copy);
                AnswerFile(main, "Open", copy);
                Ui.Menu(main, "File", "Open Project");
                Assert.Equal(copy, main.FilePath);
                Assert.StartsWith("saved - ", main.Text);
            });
        }

        [Fact]
        public void OpenOfAFileThatIsNotAProjectIsReportedAndACancelledOpenChangesNothing()
        {
            Ui.Start(main =>
            {
                string folder = Build(main);
                string path = Path.Combine(folder, "notes.rr3");
                File.WriteAllText(path, "shopping list\n");

                Ui.AnswerMessage("No");
                AnswerFile(main, "Cancel", path);
                Ui.Menu(main, "File", "Open Project");
                Assert.Equal(new[] { "lap", "clip" }, Inputs(main));

                string reported = null;
                main.IsLocked = false;
                AnswerFile(main, "Open", path);
                Ui.AnswerMessage("OK", t => reported = t);
                Ui.Menu(main, "File", "Open Project");
                Assert.Contains("Not a project file", reported);
                Assert.Equal("", main.FilePath);
                Assert.Equal("Untitled - " + main.Caption, main.Text);
            });
        }

        [Fact]
        public void RevertGoesBackToTheSavedCopyAfterAsking()
        {
            Ui.Start(main =>
            {
                string folder = Build(main);
                SetNotes(main, "saved notes");
                AnswerFile(main, "Save", Path.Combine(folder, "revert.rr3"));
                Ui.Menu(main, "File", "Save Project As");
                SetNotes(main, "unsaved notes");

                string asked = null;
                Ui.AnswerMessage("No", t => asked = t);
                Ui.Menu(main, "File", "Revert to Saved");
                Assert.Contains("Discard all your changes", asked);
                Assert.Equal("unsaved notes", Notes);

                Ui.AnswerMessage("Yes");
                Ui.Menu(main, "File", "Revert to Saved");
                Assert.Equal("saved notes", Notes);
                Assert.Equal(new[] { "lap", "clip" }, Inputs(main));
                Assert.Equal(new[] { "Speed" }, Objects(main));
                Assert.False(main.IsLocked);
            });
        }

        [Fact]
        public void RevertOfAProjectNeverSavedSaysThereIsNoSavedCopy()
        {
            Ui.Start(main =>
            {
                Build(main);
                string said = null;
                Ui.AnswerMessage("OK", t => said = t);
                Ui.Menu(main, "File", "Revert to Saved");
                Assert.Contains("has not been saved yet", said);
                Assert.Equal(new[] { "lap", "clip" }, Inputs(main));
            });
        }

        [Fact]
        public void UndoTakesBackTheLastChangesOneByOne()
        {
            Ui.Start(main =>
            {
                Build(main);
                SetNotes(main, "first");
                SetNotes(main, "second");

                Ui.Idle();
                Ui.Menu(main, "Edit", "Undo");
                Assert.Equal("first", Notes);
                Assert.True(main.IsLocked);
                Ui.Idle();
                Ui.Menu(main, "Edit", "Undo");
                Assert.Equal("", Notes);
                Assert.Equal(new[] { "lap", "clip" }, Inputs(main));
                Assert.Equal(0u, NativeMethods.AppHost.GetCount());
            });
        }

        [Fact]
        public void ProjectNamedOnTheCommandLineOpensAtStartAndAnyOtherFileIsAdded()
        {
            string folder = null, path = null;
            Ui.Start(main =>
            {
                folder = Build(main);
                path = Path.Combine(folder, "start.rr3");
                AnswerFile(main, "Save", path);
                Ui.Menu(main, "File", "Save Project As");
            });

            Ui.Start(main =>
            {
                Assert.Equal(new[] { "lap", "clip" }, Inputs(main));
                Assert.Equal(new[] { "Speed" }, Objects(main));
                Assert.Equal(path, main.FilePath);
                Assert.StartsWith("start - ", main.Text);
                Assert.False(main.IsLocked);
                Ui.Idle();
                Assert.EndsWith(" / 1:30.000", Ui.Field<Label>(main, "label2").Text);
            }, path);

            Ui.Start(main =>
            {
                Assert.Equal(new[] { "lap" }, Inputs(main));
                Assert.Equal("", main.FilePath);
            }, Path.Combine(folder, "lap.csv"));
        }

        [Fact]
        public void ProjectSettingsOkStoresNotesLengthAndUnits()
        {
            Ui.Start(main =>
            {
                Build(main);
                main.IsLocked = false;
                Settings(main, f =>
                {
                    Ui.Field<TextBox>(f, "infoTextBox").Text = "Wet\r\nSession 2";
                    Ui.Field<TextBox>(f, "valueTextBox").Text = "75";
                    Ui.Field<ComboBox>(f, "modeComboBox").SelectedItem = "Knots";
                    Assert.True(Ui.Field<CheckBox>(f, "valueCheckBox").Checked);
                    Ui.Click(f, "OK");
                });

                Assert.Equal("Wet\nSession 2", Notes);
                Assert.Equal(75f, NativeMethods.FileStore.GetValue(0));
                Assert.Equal(2, NativeMethods.FileStore.GetMode());
                Assert.Equal(2, Setting("SpeedUnits", 2));
                Assert.True(main.IsLocked);
                Assert.Equal(75f, main.Limit);
            });
        }

        [Fact]
        public void ProjectSettingsCancelLeavesTheProjectAsItWas()
        {
            Ui.Start(main =>
            {
                Build(main);
                SetNotes(main, "kept");
                main.IsLocked = false;
                int units = NativeMethods.FileStore.GetMode();
                Settings(main, f =>
                {
                    Assert.Equal("kept", Ui.Field<TextBox>(f, "infoTextBox").Text);
                    Ui.Field<TextBox>(f, "infoTextBox").Text = "thrown away";
                    Ui.Field<TextBox>(f, "valueTextBox").Text = "12";
                    Ui.Field<ComboBox>(f, "modeComboBox").SelectedItem = "M/S";
                    Ui.Click(f, "Cancel");
                });

                Assert.Equal("kept", Notes);
                Assert.Equal(0f, NativeMethods.FileStore.GetValue(3));
                Assert.Equal(units, NativeMethods.FileStore.GetMode());
                Assert.False(main.IsLocked);
            });
        }

        [Fact]
        public void ProjectLengthIsTakenFromTheChosenInputOrElseTheLongestInput()
        {
            Ui.Start(main =>
            {
                Build(main);
                Assert.Equal(90f, NativeMethods.FileStore.GetValue(0));

                Settings(main, f =>
                {
                    Ui.Field<ComboBox>(f, "deviceComboBox").SelectedItem = "clip";
                    Assert.True(Ui.Field<CheckBox>(f, "deviceCheckBox").Checked);
                    Assert.False(Ui.Field<CheckBox>(f, "valueCheckBox").Checked);
                    Ui.Click(f, "OK");
                });
                Assert.Equal(NativeMethods.DeviceApi2.FindId("clip"), NativeMethods.FileStore.GetSelectedId());
                Assert.Equal(3f, NativeMethods.FileStore.GetValue(0));
                Assert.Equal(3f, main.Limit);

                Settings(main, f =>
                {
                    Assert.Equal("clip", Ui.Field<ComboBox>(f, "deviceComboBox").Text);
                    Ui.Field<CheckBox>(f, "deviceCheckBox").Checked = false;
                    Ui.Click(f, "OK");
                });
                Assert.Equal(0u, NativeMethods.FileStore.GetSelectedId());
                Assert.Equal(90f, main.Limit);
            });
        }
    }
}
