/*
 * Checks that starting the program shows the menu first, and that stopping it writes
 * settings.stusettings under XtenderMultiTools in the test's temporary data folder.
 */
using System.IO;
using System.Threading.Tasks;
using Xunit;
using XtenderMultiTools.Core.ViewModels;
using XtenderMultiTools.Start;

namespace XtenderMultiTools.Tests
{
    public class StartTests : TestHost
    {
        [Fact]
        public async Task StartShowsTheMenuAndStopSavesTheSettings()
        {
            await StartAsync();

            Assert.IsType<MenuViewModel>(Host.Shown);
            Host.Stop();
            Assert.True(File.Exists(Path.Combine(DataHome, "XtenderMultiTools", "settings.stusettings")));
        }
    }
}
