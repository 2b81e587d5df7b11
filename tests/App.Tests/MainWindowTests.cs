using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace App.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void ProgramStartsToTheMainWindowWithItsMenus()
        {
            Ui.Start(main =>
            {
                Assert.True(main.Visible);
                var menus = main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Select(i => i.Text.Replace("&", "")).ToArray();
                Assert.Equal(new[] { "File", "Edit", "Input Media", "Display Objects", "View", "Help" }, menus);
                Assert.All(main.MainMenuStrip.Items.OfType<ToolStripMenuItem>(), m => Assert.NotEmpty(m.DropDownItems));
            });
        }
    }
}
