using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace App.Tests
{
    public class LicenceTests
    {
        // Runs Program.Main with the arguments for a start that ends before the main window is used (the agreement
        // declined, the registration switch); true when the main window came up. Application.Exit during the start
        // closes the window before Mono's loop runs, and Mono posts the loop's quit to the closed window: the helper
        // ends that loop as Windows does.
        static bool RunToExit(params string[] args)
        {
            bool shown = false;
            MainForm8 main = null;
            Ui.Run(() =>
            {
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    main = main ?? Application.OpenForms.OfType<MainForm8>().LastOrDefault(f => !f.IsDisposed);
                    if (main == null || !main.IsDisposed && !Ui.HasBeenShown(main) || Application.OpenForms.Cast<Form>().Any(f => f.Modal && f.Visible))
                        return;
                    timer.Stop();
                    shown = !main.IsDisposed;
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                        form.Dispose();
                    main.Dispose();
                    EndLoop();
                };
                timer.Start();
                typeof(MainForm8).Assembly.GetType("App.Program")
                    .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static)
                    .Invoke(null, new object[] { args });
                timer.Dispose();
            });
            return shown;
        }

        // Ends the program's message loop once its window is gone (Mono may post the loop's quit to the closed window).
        static void EndLoop()
        {
            Type thread = typeof(Application).GetNestedType("MWFThread", BindingFlags.NonPublic);
            object current = thread.GetProperty("Current", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static).GetValue(null);
            var context = (ApplicationContext)thread.GetProperty("Context", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(current);
            if (context != null)
                context.MainForm = null;
            Application.Exit();
        }

        // Runs the program past its start prompts (answered by the queued responders) and then the job on the main
        // window. On Mono the window counts as visible while its Load runs the prompts: the job waits for Shown.
        static void StartAfterPrompts(Action<MainForm8> job)
        {
            Ui.Run(() =>
            {
                Exception error = null;
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    MainForm8 main = Application.OpenForms.OfType<MainForm8>().LastOrDefault(f => Ui.HasBeenShown(f) && !f.IsDisposed);
                    if (main == null || Application.OpenForms.Cast<Form>().Any(f => f.Modal && f.Visible))
                        return;
                    timer.Stop();
                    try { job(main); }
                    catch (Exception ex) { error = ex; }
                    finally
                    {
                        foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f != main).ToArray())
                            form.Dispose();
                        main.Dispose();
                        EndLoop();
                    }
                };
                timer.Start();
                typeof(MainForm8).Assembly.GetType("App.Program")
                    .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static)
                    .Invoke(null, new object[] { new string[0] });
                timer.Dispose();
                if (error != null)
                    throw error;
            });
        }

        // Runs a step that opens a message box after the responder has returned (the responders' timer does not
        // fire again while one of its answers waits).
        static void Later(Form form, Action step) => form.BeginInvoke(step);

        static int Setting(string name) => Program.ReadIntSetting(name, -1);

        static string Refusal(LoginForm login, string name, string code)
        {
            string seen = null;
            Ui.Field<TextBox>(login, "_nameTextBox").Text = name;
            Ui.Field<TextBox>(login, "_codeTextBox").Text = code;
            Ui.AnswerMessage("OK", text => seen = text);
            Ui.Click(login, "Register");
            return seen;
        }

        [Fact]
        public void FirstRunAgreementAcceptedIsKeptAndNotAskedAgain()
        {
            Ui.Settings(("LicenseAgreed", 0), ("RegistrationAskedOnce", 1), ("ShowStartPage", 0));
            string agreement = null;
            Ui.Answer<ConfirmationDialog>(f =>
            {
                agreement = Ui.Field<TextBox>(f, "agreementTextBox").Text;
                Ui.Click(f, "Accept");
            });
            StartAfterPrompts(main => Assert.True(main.Visible));
            Assert.Contains("LICENCE AGREEMENT", agreement);
            Assert.Equal(1, Setting("LicenseAgreed"));

            bool askedAgain = false;
            Ui.Answer<ConfirmationDialog>(f => { askedAgain = true; Ui.Click(f, "Accept"); });
            StartAfterPrompts(main => Assert.True(main.Visible));
            Assert.False(askedAgain);
        }

        [Fact]
        public void DecliningTheAgreementAsksToConfirmAndExits()
        {
            Ui.Settings(("LicenseAgreed", 0), ("RegistrationAskedOnce", 1), ("ShowStartPage", 0));
            string question = null;
            Ui.Answer<ConfirmationDialog>(f => Later(f, () => Ui.Click(f, "Decline")));
            Ui.AnswerMessage("Yes", text => question = text);
            Assert.False(RunToExit());
            Assert.Contains("decline it and exit", question);
            Assert.Equal(0, Setting("LicenseAgreed"));
        }

        [Fact]
        public void AgreementStaysOpenUntilAnsweredAndNoToTheDeclineKeepsIt()
        {
            Ui.Settings(("LicenseAgreed", 0), ("RegistrationAskedOnce", 1), ("ShowStartPage", 0));
            bool stillOpen = false;
            Ui.Answer<ConfirmationDialog>(f => Later(f, () =>
            {
                f.Close();
                Ui.AnswerMessage("No");
                Ui.Click(f, "Decline");
                stillOpen = f.Visible;
                Ui.Click(f, "Accept");
            }));
            StartAfterPrompts(main => Assert.True(main.Visible));
            Assert.True(stillOpen);
            Assert.Equal(1, Setting("LicenseAgreed"));
        }

        [Fact]
        public void UnregisteredNagOnceOffersRegistrationWhichIsRefused()
        {
            Ui.Settings(("LicenseAgreed", 1), ("RegistrationAskedOnce", 0), ("ShowStartPage", 0));
            string nag = null, refusal = null, status = null;
            Ui.AnswerMessage("Yes", text => nag = text);
            Ui.Answer<LoginForm>(f => Later(f, () =>
            {
                refusal = Refusal(f, "A. Driver", "ABCD-1234-EFGH");
                f.Close();
            }));
            StartAfterPrompts(main => status = Ui.Field<Label>(main, "label3").Text);
            Assert.Contains("not registered", nag);
            Assert.Contains("Activation is not available", refusal);
            Assert.StartsWith("Unregistered copy", status);
            Assert.Equal(1, Setting("RegistrationAskedOnce"));

            bool naggedAgain = false;
            Ui.AnswerMessage("No", text => naggedAgain = true);
            StartAfterPrompts(main => { });
            Assert.False(naggedAgain);
        }

        [Fact]
        public void ActivationRefusesEmptyAndFilledDetailsAlikeAndOffersToBuy()
        {
            string offer = null, empty = null, noCode = null;
            bool stillOpen = false;
            Ui.Answer<LoginForm>(f => Later(f, () =>
            {
                offer = Ui.Field<Button>(f, "_purchaseButton").Text;
                empty = Refusal(f, "", "");
                noCode = Refusal(f, "A. Driver", "");
                stillOpen = f.Visible;
                f.Close();
            }));
            Ui.Start(main => Ui.Click(main, "Register..."));
            Assert.Contains("buy a licence", offer);
            Assert.Contains("Activation is not available", empty);
            Assert.Contains("Activation is not available", noCode);
            Assert.True(stillOpen);
        }

        [Fact]
        public void RegistrationSwitchShowsOnlyTheRegistrationAndExits()
        {
            Ui.Settings(("LicenseAgreed", 1), ("RegistrationAskedOnce", 1), ("ShowStartPage", 0));
            string refusal = null;
            Ui.Answer<LoginForm>(f => Later(f, () =>
            {
                refusal = Refusal(f, "A. Driver", "ABCD-1234");
                f.Close();
            }));
            Assert.False(RunToExit("-REGISTERKEY"));
            Assert.Contains("Activation is not available", refusal);
        }

        // A session that ended without saving left the engine its recovery copy: a project with one data log.
        static void LeaveUnfinishedSession()
        {
            Ui.Run(() =>
            {
                string log = Path.Combine(Ui.Home, "session lap.csv");
                File.WriteAllText(log, "Time,Speed\n0,10\n1,20\n2,30\n");
                NativeMethods.FileStore.CloseAll();
                Assert.NotEqual(0u, NativeMethods.DeviceApi2.ImportFile(log));
                NativeMethods.FileStore.CloseAll();
                NativeMethods.FileStore.Release();
            });
        }

        [Fact]
        public void UnfinishedSessionIsRecoveredWithTheReportNote()
        {
            LeaveUnfinishedSession();
            Ui.Settings(("LicenseAgreed", 1), ("RegistrationAskedOnce", 1), ("ShowStartPage", 0));
            string note = null;
            Ui.Answer<OptionsDialog>(f => Later(f, () =>
            {
                Ui.Field<CheckBox>(f, "optionCheckBox").Checked = true;
                Ui.Click(f, "Recover");
            }));
            Ui.Answer<InputDialog>(f =>
            {
                note = f.Text;
                Ui.Field<TextBox>(f, "inputTextBox").Text = "rendering lap 3";
                Ui.Click(f, "OK");
            });
            try
            {
                StartAfterPrompts(main =>
                {
                    Assert.Contains(NativeMethods.DeviceApi2.Inputs, x => x.Name == "session lap");
                    Assert.True(main.IsLocked);
                    main.IsLocked = false;
                });
            }
            finally
            {
                File.Delete(NativeMethods.RecoveryPath);
            }
            Assert.Equal("Send Error Report", note);
        }

        [Fact]
        public void UnfinishedSessionStartFreshStartsClean()
        {
            LeaveUnfinishedSession();
            Ui.Settings(("LicenseAgreed", 1), ("RegistrationAskedOnce", 1), ("ShowStartPage", 0));
            Ui.Answer<OptionsDialog>(f => Ui.Click(f, "Start Fresh"));
            try
            {
                StartAfterPrompts(main =>
                {
                    Assert.Empty(NativeMethods.DeviceApi2.Inputs);
                    Assert.False(main.IsLocked);
                    Assert.True(File.Exists(NativeMethods.RecoveryPath));
                });
            }
            finally
            {
                File.Delete(NativeMethods.RecoveryPath);
            }
        }
    }
}
