using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace App.Tests
{
    // The input windows reached from the main window: input properties (lap timing, settings file, the controls an
    // unregistered copy hides), input options and the devices window.
    public class Issue19InputWindowTests
    {
        static string NewFile(string name, string text)
        {
            string path = Path.Combine(Directory.CreateDirectory(Path.Combine(Ui.Home, Guid.NewGuid().ToString("N"))).FullName, name);
            File.WriteAllText(path, text);
            return path;
        }

        static string Video() => NewFile("onboard.mp4", "video");

        [Fact]
        public void LapTimingOkWithTheFocusOnItsButtonKeepsThePropertiesOpen()
        {
            string log = NewFile("laps.csv", "Time,Latitude,Longitude\n0,51.0,-1.0\n1,51.0001,-1.0\n");
            Ui.Start(main =>
            {
                string[] pages = null;
                Ui.Answer<MainForm3>(f =>
                {
                    Button lap = Ui.Field<Button>(f, "buttonLapSetup");
                    lap.Focus();
                    Ui.Nested(d => d is MainForm14, d => Ui.Click(d, "OK"));
                    lap.PerformClick();
                    pages = Ui.Field<TabControl>(f, "tabControl").TabPages.Cast<TabPage>().Select(t => t.Text).ToArray();
                    Ui.Click(f, "OK");
                });
                Ui.Menu(main, "Input Media", "Properties");
                Assert.Equal(new[] { "Data", "Channels" }, pages);
            }, log);
        }
    }
}
