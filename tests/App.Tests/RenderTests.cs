using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace App.Tests
{
    // Render video from the main window: the settings dialog (MainForm12), the progress window (ProgressForm),
    // the upload details (MainForm13) and a new project from the setup step (ProgressForm2).
    public class RenderTests
    {
        // A data log of two minutes, one row a second; the program imports it when started with it.
        static string DataLog()
        {
            string path = Path.Combine(Ui.Home, "render-lap.csv");
            var text = new StringBuilder("Time,Latitude,Longitude,Speed,Heading\n");
            for (int i = 0; i <= 120; i++)
                text.AppendFormat(CultureInfo.InvariantCulture, "{0},{1},{2},{3},{4}\n", i, 51 + i * 1e-5, -1 + i * 1e-5, 100 + i % 7, i * 3 % 360);
            File.WriteAllText(path, text.ToString());
            return path;
        }

        static string NewPath(string name)
        {
            string path = Path.Combine(Ui.Home, Guid.NewGuid().ToString("N").Substring(0, 6) + "-" + name);
            File.Delete(path);
            return path;
        }

        // Answers the save dialog of that title with the path (Mono's file dialog: its file name box and Save).
        static void SaveAs(string title, string path) =>
            Ui.Answer(f => f.Text == title, f =>
            {
                ComboBox name = Ui.Controls(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                name.Text = path;
                Ui.Click(f, "Save");
            });

        static void CancelSave(string title) => Ui.Answer(f => f.Text == title, f => Ui.Click(f, "Cancel"));

        static T F<T>(object owner, string name) => Ui.Field<T>(owner, name);

        static void Pick(ComboBox box, string item)
        {
            int index = box.FindStringExact(item);
            Assert.True(index >= 0, "no item '" + item + "' in " + box.Name);
            box.SelectedIndex = index;
        }

        static string[] Lines(string path) => File.ReadAllLines(path);

        // Runs a step that opens a modal window from the message loop rather than from inside a responder (Mono
        // does not fire the responders' timer again while one of its ticks waits in a dialog).
        static Exception laterError;

        static void Later(Action step)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                timer.Dispose();
                try { step(); }
                catch (Exception ex) { laterError = laterError ?? ex; }
            };
            timer.Start();
        }

        // Starts the program as Ui.Start does; a render uploads only when the test asks (the setting is kept).
        static void Start(Action<MainForm8> job, params string[] args)
        {
            Ui.Settings(("UploadVideo", 0));
            laterError = null;
            Ui.Start(job, args);
            if (laterError != null)
                throw new TargetInvocationException(laterError);
        }

        [Fact]
        public void RenderVideoWritesTheOutputFileWithTheChosenSettings()
        {
            string output = NewPath("render.avi");
            string done = null;
            Start(main =>
            {
                Ui.Answer<MainForm12>(f =>
                {
                    F<RadioButton>(f, "aviRadio").PerformClick();
                    Pick(F<ComboBox>(f, "depthBox"), "1280");
                    Pick(F<ComboBox>(f, "formatComboBox"), "25 fps");
                    F<CheckBox>(f, "compressCheckBox").Checked = true;
                    Pick(F<ComboBox>(f, "encodingComboBox"), "H.265 (HEVC)");
                    F<NumericUpDown>(f, "marginBottomInput").Value = 12000;
                    F<CheckBox>(f, "previewCheck").Checked = true;
                    F<TextBox>(f, "prefixTextBox").Text = "0:02";
                    F<CheckBox>(f, "heightCheckBox").Checked = true;
                    F<TextBox>(f, "heightTextBox").Text = "0:12";
                    Later(() => Ui.Click(f, "Render..."));
                });
                SaveAs("Save Video As...", output);
                Ui.AnswerMessage("OK", text => done = text);
                Ui.Menu(main, "File", "Render Video");
            }, DataLog());

            Assert.Contains("Your video has been rendered.", done);
            string[] lines = Lines(output);
            Assert.Equal("App render", lines[0]);
            Assert.Contains("format\t1\tAVI video", lines);
            Assert.Contains("frame\t1280 x 720", lines);
            Assert.Contains("frame rate\t25", lines);
            Assert.Contains("range\t0:02.000 - 0:12.000", lines);
            Assert.Contains("frames\t250", lines);
            Assert.Contains(lines, l => l.StartsWith("video\tH.265 (HEVC)\t12000 kbit/s"));
            Assert.Contains(lines, l => l.StartsWith("input\trender-lap\t"));
            Assert.Contains("frames rendered\t250", lines);
        }

        [Fact]
        public void RenderSettingsComeBackNextTime()
        {
            Start(main =>
            {
                Ui.Answer<MainForm12>(f =>
                {
                    F<RadioButton>(f, "movRadio").PerformClick();
                    Pick(F<ComboBox>(f, "lengthComboBox"), "YouTube: HD 720p, 60 frames");
                    Later(() => Ui.Click(f, "Render..."));
                });
                // Render keeps the settings; the save dialog is cancelled and so is the settings dialog
                CancelSave("Save Video As...");
                Ui.Answer<MainForm12>(f => Ui.Click(f, "Cancel"));
                Ui.Menu(main, "File", "Render Video");
            }, DataLog());

            // the next start of the program
            Start(main =>
            {
                Ui.Answer<MainForm12>(f =>
                {
                    Assert.True(F<RadioButton>(f, "movRadio").Checked);
                    Assert.Equal("1280", F<ComboBox>(f, "depthBox").Text);
                    Assert.Equal("60 fps", F<ComboBox>(f, "formatComboBox").Text);
                    Assert.Equal("x 720 pixels", F<Label>(f, "sizeLabel").Text);
                    Ui.Click(f, "Cancel");
                });
                Ui.Menu(main, "File", "Render Video");
            }, DataLog());

            Assert.Equal(2, Program.ReadIntSetting("VideoFormat", -1));
            Assert.Equal(1280, Program.ReadIntSetting("VideoSize", -1));
            Assert.Equal(60000, Program.ReadIntSetting("VideoFrameRate", -1));
        }

        // The unregistered copy: the dialog says so and an entire-project render stops after the first 30 seconds.
        [Fact]
        public void UnregisteredCopyRendersOnlyTheFirst30Seconds()
        {
            string output = NewPath("limited.mp4");
            string note = null;
            Start(main =>
            {
                Ui.Answer<MainForm12>(f =>
                {
                    Label label = F<Label>(f, "noteLabel");
                    note = label.Visible ? label.Text : "(hidden)";
                    F<RadioButton>(f, "mp4Radio").PerformClick();
                    Pick(F<ComboBox>(f, "formatComboBox"), "30 fps");
                    Later(() => Ui.Click(f, "Render..."));
                });
                SaveAs("Save Video As...", output);
                // "Close the program when finished": no message at the end, the engine is told to exit
                Ui.Answer<ProgressForm>(p => F<CheckBox>(p, "m_shuffle").Checked = true);
                Ui.Menu(main, "File", "Render Video");
            }, DataLog());

            Assert.True(NativeMethods.ExitWhenDone);
            Assert.Contains("register the program to render all of it", note);
            Assert.True(NativeMethods.FileStore.GetValue(0) > 30);
            string[] lines = Lines(output);
            Assert.Contains("range\t0:00.000 - 0:30.000", lines);
            Assert.Contains("frames\t900", lines);
        }

        // A project with unsaved changes: Render Video offers to save it first (Yes saves it, then the dialog opens).
        [Fact]
        public void RenderVideoOffersToSaveAModifiedProjectFirst()
        {
            string project = NewPath("before-render.rr3");
            string asked = null;
            bool dialog = false;
            Start(main =>
            {
                main.IsLocked = true;
                Ui.AnswerMessage("Yes", text => asked = text);
                SaveAs("Save Project As...", project);
                Ui.Answer<MainForm12>(f => { dialog = true; Ui.Click(f, "Cancel"); });
                Ui.Menu(main, "File", "Render Video");
                Assert.False(main.IsLocked);
            }, DataLog());

            Assert.Contains("Save the project before rendering video?", asked);
            Assert.True(dialog);
            string[] lines = Lines(project);
            Assert.StartsWith("AppProject", lines[0]);
            Assert.Contains(lines, l => l.StartsWith("input\t3\trender-lap\t"));
        }

        // Laps: the lap boxes list the data log's laps; the range runs from the start of the first lap chosen to
        // the end of the last one.
        [Fact]
        public void LapRangeRendersTheChosenLaps()
        {
            string output = NewPath("laps.mp4");
            string[] laps = null;
            Start(main =>
            {
                // the data log's lap markers, as the lap window sets them
                foreach (float time in new[] { 10f, 25f, 40f })
                    NativeMethods.Logger.Add(NativeMethods.Logger.Laps, 1, time, 0, 0);
                Ui.Answer<MainForm12>(f =>
                {
                    Pick(F<ComboBox>(f, "formatComboBox"), "30 fps");
                    F<RadioButton>(f, "fitRadio").Checked = true;
                    ComboBox from = F<ComboBox>(f, "orientationComboBox"), to = F<ComboBox>(f, "paperComboBox");
                    laps = from.Items.Cast<object>().Select(i => i.ToString()).ToArray();
                    from.SelectedIndex = 1;
                    to.SelectedIndex = 1;
                    Later(() => Ui.Click(f, "Render..."));
                });
                SaveAs("Save Video As...", output);
                Ui.AnswerMessage("OK");
                Ui.Menu(main, "File", "Render Video");
            }, DataLog());

            Assert.Equal(new[] { "Lap 0 - 10", "Lap 1 - 15", "Lap 2 - 15", "Lap 3 (partial lap)" }, laps);
            Assert.Contains("range\t0:10.000 - 0:25.000", Lines(output));
        }

        [Fact]
        public void RenderVideoRefusesAnEmptyProjectABadRangeAndARangePastTheLimit()
        {
            string empty = null, late = null, backwards = null, limited = null;
            Start(main =>
            {
                Ui.AnswerMessage("OK", text => empty = text);
                Ui.Call(main, "OnRenderVideoClick", main, EventArgs.Empty);
            });
            Start(main =>
            {
                Ui.Answer<MainForm12>(f => Later(() =>
                {
                    F<CheckBox>(f, "previewCheck").Checked = true;
                    F<TextBox>(f, "prefixTextBox").Text = "10:00";
                    Ui.Click(f, "Render...");
                    F<TextBox>(f, "prefixTextBox").Text = "0:12";
                    F<CheckBox>(f, "heightCheckBox").Checked = true;
                    F<TextBox>(f, "heightTextBox").Text = "0:02";
                    Ui.Click(f, "Render...");
                    // unregistered: the end is cut to 0:30, before this start, and the engine refuses the range
                    F<TextBox>(f, "prefixTextBox").Text = "0:40";
                    F<TextBox>(f, "heightTextBox").Text = "0:50";
                    Ui.Click(f, "Render...");
                    Ui.Click(f, "Cancel");
                }));
                Ui.AnswerMessage("OK", text => late = text);
                Ui.AnswerMessage("OK", text => backwards = text);
                SaveAs("Save Video As...", NewPath("refused.mp4"));
                Ui.AnswerMessage("OK", text => limited = text);
                Ui.Menu(main, "File", "Render Video");
                Assert.Equal(0u, NativeMethods.Render.GetState());
            }, DataLog());

            Assert.Contains("The project is empty", empty);
            Assert.Contains("at or after the end of the project", late);
            Assert.Contains("must come after its start", backwards);
            Assert.Contains("Render: The end of the range must come after its start.", limited);
        }

        // Progress: the preview shows the frames, Pause holds the render, keep-awake is kept in the registry and told to the system, Cancel stops
        // the render and no output file is written.
        [Fact]
        public void CancelStopsTheRender()
        {
            string output = NewPath("cancelled.mp4");
            int heldAt = -1, later = -1;
            uint awake = 0;
            bool preview = false;
            Start(main =>
            {
                Ui.Answer<MainForm12>(f =>
                {
                    Pick(F<ComboBox>(f, "formatComboBox"), "30 fps");
                    Later(() => Ui.Click(f, "Render..."));
                });
                SaveAs("Save Video As...", output);
                Ui.Answer<ProgressForm>(p =>
                {
                    F<RadioButton>(p, "m_vmn2").Checked = true;
                    F<CheckBox>(p, "m_mef").Checked = false;
                    var wait = DateTime.Now.AddSeconds(1.5);
                    while (DateTime.Now < wait)
                        Application.DoEvents();
                    heldAt = NativeMethods.Render.Job.Done;
                    wait = DateTime.Now.AddSeconds(1.5);
                    while (DateTime.Now < wait)
                        Application.DoEvents();
                    later = NativeMethods.Render.Job.Done;
                    preview = F<PictureBox>(p, "m_box").Image != null;
                    awake = KeepAwakeState();
                    Ui.Click(p, "Cancel");
                });
                Ui.Answer<MainForm12>(f => Ui.Click(f, "Cancel"));
                Ui.Menu(main, "File", "Render Video");
            }, DataLog());

            Assert.True(preview);
            Assert.True(heldAt > 0);
            Assert.Equal(heldAt, later);
            Assert.True(NativeMethods.Render.Job.Cancelled);
            Assert.Equal(0u, NativeMethods.Render.GetState());
            Assert.False(File.Exists(output));
            Assert.Equal(0, Program.ReadIntSetting("KeepAwakeDuringRendering", -1));
            Assert.Equal(0x80000001u, awake);
        }

        // The Win32 stand-in's execution state (SetThreadExecutionState answers the state set before it).
        static uint KeepAwakeState()
        {
            MethodInfo set = typeof(Program).GetMethod("SetThreadExecutionState", BindingFlags.NonPublic | BindingFlags.Static);
            Type state = set.GetParameters()[0].ParameterType;
            object previous = set.Invoke(null, new[] { Enum.ToObject(state, 0x80000000u) });
            uint value = Convert.ToUInt32(previous);
            set.Invoke(null, new[] { Enum.ToObject(state, value) });
            return value;
        }

        // Upload Video, Yes: the render dialog with "upload" ticked; the details are entered before the render and
        // come back after it, and Upload queues the rendered video with them.
        [Fact]
        public void RenderAndUploadQueuesTheRenderedVideoWithItsDetails()
        {
            string output = NewPath("upload.mp4");
            string title = null;
            Start(main =>
            {
                Ui.AnswerMessage("Yes");
                Ui.Answer<MainForm12>(f =>
                {
                    Assert.True(F<CheckBox>(f, "includeMetaCheck").Checked);
                    Pick(F<ComboBox>(f, "formatComboBox"), "30 fps");
                    F<CheckBox>(f, "heightCheckBox").Checked = true;
                    F<TextBox>(f, "heightTextBox").Text = "0:05";
                    Later(() => Ui.Click(f, "Render..."));
                });
                SaveAs("Save Video As...", output);
                Ui.Answer<MainForm13>(d =>
                {
                    F<TextBox>(d, "titleTextBox").Text = "Silverstone lap";
                    F<TextBox>(d, "tagsTextBox").Text = "racing, onboard";
                    Ui.Click(d, "OK");
                });
                Ui.Answer<MainForm13>(d =>
                {
                    title = F<TextBox>(d, "titleTextBox").Text;
                    Ui.Click(d, "Upload");
                });
                Ui.Menu(main, "File", "Upload Video");
            }, DataLog());

            Assert.Equal("Silverstone lap", title);
            Assert.Contains("range\t0:00.000 - 0:05.000", Lines(output));
            string[] job = Lines(Path.Combine(MainForm13.QueueFolder, Path.GetFileName(output) + ".upload.txt"));
            Assert.Contains("video\t" + output, job);
            Assert.Contains("title\tSilverstone lap", job);
            Assert.Contains("tags\tracing, onboard", job);
        }

        // Upload Video, No: the details of a video file already made; without a file or a title Upload refuses.
        [Fact]
        public void UploadAnExistingVideoFromTheMainWindow()
        {
            string video = NewPath("existing.mp4");
            File.WriteAllText(video, "a video");
            string noTitle = null, noFile = null;
            Start(main =>
            {
                Ui.AnswerMessage("No");
                Ui.Answer<MainForm13>(d => Later(() =>
                {
                    Ui.Click(d, "Upload");
                    F<TextBox>(d, "titleTextBox").Text = "Old video";
                    Ui.Click(d, "Upload");
                    F<TextBox>(d, "fileTextBox").Text = video;
                    F<CheckBox>(d, "privateCheckBox").Checked = true;
                    Ui.Click(d, "Upload");
                }));
                Ui.AnswerMessage("OK", text => noTitle = text);
                Ui.AnswerMessage("OK", text => noFile = text);
                Ui.Call(main, "OnUploadVideoClick", main, EventArgs.Empty);
            });

            Assert.Contains("Enter a title", noTitle);
            Assert.Contains("Choose the video file", noFile);
            string[] job = Lines(Path.Combine(MainForm13.QueueFolder, Path.GetFileName(video) + ".upload.txt"));
            Assert.Contains("title\tOld video", job);
            Assert.Contains("privacy\tprivate", job);
        }

        // New Project from Setup: the setup step makes a video and a data log; the new project holds both, the video
        // linked to the data log, and takes its name from the video.
        [Fact]
        public void SetupStepMakesANewProjectWithTheTwoInputsLinked()
        {
            string done = null;
            Start(main =>
            {
                Ui.AnswerMessage("OK", text => done = text);
                Ui.AnswerMessage("Yes");
                Ui.Menu(main, "File", "New Project from Setup");

                var inputs = NativeMethods.DeviceApi2.Inputs;
                Assert.Equal(2, inputs.Count);
                var data = inputs.Single(x => x.Kind == NativeMethods.DeviceApi2.KindData);
                var video = inputs.Single(x => x.Kind == NativeMethods.DeviceApi2.KindVideo);
                Assert.Equal("sequence.csv", Path.GetFileName(data.Path));
                Assert.Equal("sequence.mp4", Path.GetFileName(video.Path));
                Assert.Equal((uint)(inputs.IndexOf(data) + 1), video.Link);
                Assert.StartsWith("sequence", main.DefaultFileName);
            });
            Assert.Contains("Render Command Completed", done);
        }
    }
}
