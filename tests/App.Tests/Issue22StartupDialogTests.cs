using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace App.Tests
{
    // The start-up splash under the windows the start opens, the prompt dialog, the error list and the help pages.
    public class Issue22StartupDialogTests
    {
        [Fact]
        public void SplashDoesNotCoverTheFileNotFoundBox()
        {
            bool? splashOnTop = null;
            Ui.Answer(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                splashOnTop = Application.OpenForms.OfType<TrayIcon>().Single(s => s.Visible).TopMost;
                Ui.Click(f, "OK");
            });
            Ui.Start(main => { }, Path.Combine(Ui.Home, "missing.rrp"));
            Assert.False(splashOnTop);
        }
    }
}
