using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace App.Tests
{
    // What the program hands the engine or expects it to keep: the recovery copy of an unsaved project, the compare
    // player's sync, the preview position and "close the program when finished".
    public class Issue21EngineJoinTests
    {
        static string DataLog(string name, int seconds) => Issue16ViewTests.DataLog(name, seconds);

        [Fact]
        public void AChangeLeavesARecoveryCopyThatSavingAndANormalCloseRemove()
        {
            string copy = NativeMethods.RecoveryPath;
            Ui.Start(main =>
            {
                main.OpenFile(DataLog("unsaved lap", 20));
                Assert.Contains("unsaved lap", File.ReadAllText(copy));
                Ui.AnswerFile(Path.Combine(Ui.Home, "recovered.rr3"));
                Ui.Menu(main, "File", "Save Project As");
                Assert.False(File.Exists(copy));
                main.OpenFile(DataLog("unsaved lap 2", 20));
                Assert.True(File.Exists(copy));
            });
            Assert.False(File.Exists(copy));
        }
    }
}
