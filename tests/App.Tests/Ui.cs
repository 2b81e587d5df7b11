using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace App.Tests
{
    // Runs the program on one UI thread for every test: Start runs Program.Main with the given arguments and, once
    // the main window is up, the test's job on it; modal windows the job opens are answered by the responders
    // queued with Answer (a timer looks for them among the open forms while the dialog runs).
    public static class Ui
    {
        static readonly Thread thread;
        static readonly Queue<Action> work = new Queue<Action>();
        static readonly List<KeyValuePair<Func<Form, bool>, Action<Form>>> responders =
            new List<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        static Exception failure;
        static volatile bool abort;
        static Form[] busy;
        public static readonly string Home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

        // A sample object file that ships with the program (data/Samples beside App.exe).
        public static string Sample(string name) =>
            Path.Combine(Path.GetDirectoryName(new Uri(typeof(MainForm8).Assembly.CodeBase).LocalPath), "data", "Samples", name + ".rro");

        static Ui()
        {
            // The tests' home (test.runsettings) starts empty: no settings (Mono's registry) and no data folders.
            Assert.Equal("/tmp/app-tests-home", Home);
            if (Directory.Exists(Home))
                Directory.Delete(Home, true);
            Directory.CreateDirectory(Home);
            thread = new Thread(Loop) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        static void Loop()
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) => Respond();
            timer.Start();
            while (true)
            {
                Action next = null;
                lock (work)
                {
                    while (work.Count == 0)
                        Monitor.Wait(work);
                    next = work.Dequeue();
                }
                next();
            }
        }

        static void Respond()
        {
            if (abort)
            {
                // A test ran out of time: close what waits, so that its job ends and the next test starts clean.
                foreach (Form open in OpenForms().Where(f => f.Visible && f.Modal))
                    open.Close();
                if (!OpenForms().Any(f => f.Visible && f.Modal))
                    Application.ExitThread();
                return;
            }
            // One answer at a time: while one runs, the next waits, unless the running one waits in a window it
            // opened itself.
            if (busy != null && !OpenForms().Any(f => f.Visible && f.Modal && !busy.Contains(f)))
                return;
            KeyValuePair<Func<Form, bool>, Action<Form>> first;
            lock (responders)
            {
                if (responders.Count == 0)
                    return;
                first = responders[0];
            }
            Form form = Application.OpenForms.Cast<Form>().Reverse().FirstOrDefault(f => f.Visible && first.Key(f));
            if (form == null)
                return;
            lock (responders)
                responders.RemoveAt(0);
            // Posted rather than run in the timer's tick, so that a window the answer opens is answered in turn.
            form.BeginInvoke(new Action(() =>
            {
                Form[] outer = busy;
                busy = OpenForms().Where(f => f.Visible && f.Modal).ToArray();
                try
                {
                    first.Value(form);
                }
                catch (Exception ex)
                {
                    failure = failure ?? ex;
                    form.Close();
                }
                finally
                {
                    busy = outer;
                }
            }));
        }

        // Runs an action on the UI thread and waits for it.
        public static void Run(Action action, int seconds = 60)
        {
            Exception error = null;
            var done = new ManualResetEvent(false);
            lock (work)
            {
                work.Enqueue(() =>
                {
                    try { action(); }
                    catch (Exception ex) { error = ex; }
                    finally { done.Set(); }
                });
                Monitor.Pulse(work);
            }
            if (!done.WaitOne(seconds * 1000))
            {
                string waiting = string.Join(", ", OpenForms().Select(f => f.GetType().Name + " '" + f.Text + "'"));
                abort = true;
                done.WaitOne(30000);
                abort = false;
                busy = null;
                lock (responders)
                    responders.Clear();
                Exception cause = failure;
                failure = null;
                throw new TimeoutException("the UI did not finish (a window waits for an answer: " + waiting + ")", cause);
            }
            lock (responders)
                responders.Clear();
            Exception other = failure;
            failure = null;
            if (error != null)
                throw new TargetInvocationException(error);
            if (other != null)
                throw new TargetInvocationException(other);
        }

        static Form[] OpenForms()
        {
            try { return Application.OpenForms.Cast<Form>().ToArray(); }
            catch (InvalidOperationException) { return new Form[0]; }
        }

        // Starts the program as a user does (Program.Main with the arguments) and runs the job on its main window;
        // the window is closed afterwards. The first-run agreement, nag and start page are taken as answered unless
        // the test set them itself.
        public static void Start(Action<MainForm8> job, params string[] args) =>
            Start(job, true, args);

        public static void Start(Action<MainForm8> job, bool firstRunDone, params string[] args)
        {
            if (firstRunDone)
                Settings(("LicenseAgreed", 1), ("RegistrationAskedOnce", 1), ("ShowStartPage", 0));
            Run(() =>
            {
                Exception error = null;
                bool ran = false;
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    MainForm8 main = Application.OpenForms.OfType<MainForm8>().FirstOrDefault(f => f.Visible && HasBeenShown(f));
                    if (main == null)
                        return;
                    timer.Stop();
                    ran = true;
                    try { job(main); }
                    catch (Exception ex) { error = ex; }
                    finally
                    {
                        // The forms the window owns go with it, as on Windows (Mono keeps hidden owned forms).
                        foreach (Form form in OpenForms().Where(f => f != main).Concat(main.OwnedForms).ToArray())
                            form.Dispose();
                        main.Dispose();
                    }
                };
                timer.Start();
                typeof(MainForm8).Assembly.GetType("App.Program")
                    .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static)
                    .Invoke(null, new object[] { args });
                timer.Dispose();
                if (error != null)
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
                Assert.True(ran, "the main window did not come up");
            });
        }

        // Load (with its first-run dialogs and the file it opens) is over once Shown was raised; Mono keeps that in
        // a field of Form.
        public static bool HasBeenShown(Form form)
        {
            FieldInfo field = typeof(Form).GetField("shown_raised", BindingFlags.NonPublic | BindingFlags.Instance);
            return field == null || (bool)field.GetValue(form);
        }

        // Writes settings the way the program keeps them (Program.WriteIntSetting).
        public static void Settings(params (string name, int value)[] values)
        {
            foreach (var (name, value) in values)
                Program.WriteIntSetting(name, value);
        }

        // Queues a responder for the next visible form of type T.
        public static void Answer<T>(Action<T> respond) where T : Form =>
            Answer(f => f is T, f => respond((T)f));

        public static void Answer(Func<Form, bool> match, Action<Form> respond)
        {
            lock (responders)
                responders.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(match, respond));
        }

        // Answers the next message box with the button of that text; seen gets the message shown.
        public static void AnswerMessage(string button, Action<string> seen = null) =>
            Answer(IsMessageBox, f =>
            {
                seen?.Invoke(string.Join("\n", Controls(f).Where(c => !(c is Button)).Select(c => c.Text)
                    .Concat(new[] { MessageText(f) })));
                Click(f, button);
            });

        static bool IsMessageBox(Form f) => f.GetType().Name == "MessageBoxForm";

        static string MessageText(Form f)
        {
            FieldInfo field = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return field == null ? "" : (string)field.GetValue(f);
        }

        public static IEnumerable<Control> Controls(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (Control inner in Controls(c))
                    yield return inner;
            }
        }

        // A moment for the program's timers (the main window's refresh timer brings its commands up to date).
        public static void Idle()
        {
            DateTime end = DateTime.Now.AddMilliseconds(600);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        // Answers the next visible form that matches, outside the queue (for a window opened while an answer runs).
        public static void Nested(Func<Form, bool> match, Action<Form> answer)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().Reverse().FirstOrDefault(f => f.Visible && match(f));
                if (form == null)
                    return;
                timer.Stop();
                timer.Dispose();
                answer(form);
            };
            timer.Start();
        }

        // Answers the next file dialog (Mono's own form): the path typed into its name box, then Open or Save.
        public static void AnswerFile(string path) =>
            Answer(f => f.GetType().Name == "DialogForm" && Controls(f).OfType<ComboBox>().Any(), f => TypeFile(f, path));

        public static void TypeFile(Form dialog, string path)
        {
            // Mono's file view draws image thumbnails on a thread that holds a lock while it waits for the window,
            // and closing the dialog takes that lock: stop the thread, let its last call run, and hold the lock.
            object view = Controls(dialog).First(c => c.GetType().Name == "MWFFileView");
            object thumbs = view.GetType().GetField("thumbCreator", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
            object gate = thumbs?.GetType().GetField("lockobject", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(thumbs);
            thumbs?.GetType().GetField("stopped", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(thumbs, true);
            while (gate != null && !Monitor.TryEnter(gate, 10))
                Application.DoEvents();
            try
            {
                Controls(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox)).Text = path;
                Controls(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == "Open" || b.Text.Replace("&", "") == "Save").PerformClick();
            }
            finally
            {
                if (gate != null)
                    Monitor.Exit(gate);
            }
        }

        // Clicks the button of a form whose text (without '&') is the given one.
        public static void Click(Form form, string text)
        {
            Button button = Controls(form).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == text);
            Assert.True(button != null, "no button '" + text + "' on " + form.GetType().Name + ": " +
                string.Join(", ", Controls(form).OfType<Button>().Select(b => b.Text)));
            button.PerformClick();
        }

        // Clicks a menu item of the main menu by its path of texts (without '&' and "...").
        public static void Menu(Form form, params string[] path)
        {
            ToolStripItemCollection items = form.MainMenuStrip.Items;
            ToolStripMenuItem item = null;
            foreach (string text in path)
            {
                item = items.OfType<ToolStripMenuItem>().FirstOrDefault(i => Plain(i.Text) == text);
                Assert.True(item != null, "no menu item '" + text + "': " +
                    string.Join(", ", items.OfType<ToolStripMenuItem>().Select(i => Plain(i.Text))));
                items = item.DropDownItems;
            }
            item.PerformClick();
        }

        static string Plain(string text) => text.Replace("&", "").Replace("...", "").Trim();

        public static T Field<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null)
                    return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        // Calls a handler or method of the program by name, as its menu item or button does.
        public static object Call(object owner, string name, params object[] args)
        {
            MethodInfo m = owner.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .First(x => x.Name == name && x.GetParameters().Length == args.Length);
            try { return m.Invoke(owner, args); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }
    }
}
