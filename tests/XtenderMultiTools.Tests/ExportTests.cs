/*
 * Drives the wizard end to end with scripted answers and checks the files its save page writes:
 * the CSV report, the copy of the report under the data folder, one settings file per device
 * folder, and a template. AnswerAsync starts the app, begins a new configuration, sets every
 * answer by key and steps to the last page. ExportAsync then makes the folder dialog return a
 * folder under DataHome and runs the export. Report and Settings read back the single report or a
 * device folder's single file. Report lines hold semicolon-separated quoted fields (device name,
 * parameter number, label, value and sometimes a unit), with unquoted section headings between
 * them.
 */
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.WindowsAPICodePack.Dialogs;
using Xunit;
using XtenderMultiTools.Core.Models;
using XtenderMultiTools.Core.Models.Settings;
using XtenderMultiTools.Core.ViewModels;
using XtenderMultiTools.Start;
using Mvx = MvvmCross.Mvx;

namespace XtenderMultiTools.Tests
{
    public class ExportTests : TestHost
    {
        // A 48 V system: one inverter on the grid, two solar chargers, a battery monitor, AGM battery.
        private static readonly string[] GridSystem =
        {
            "BATTERY_NOMINAL_VOLTAGE=48", "XT_IN_SYSTEM=YES", "PHASES_IN_SYSTEM=PHASES_IN_SYSTEM_1",
            "SOLAR_CHARGER_IN_SYSTEM=YES", "AC_COUPLING=NO", "XT_IN_SYSTEM_T=XTM 4000-48", "XT_IN_SYSTEM_C=1",
            "VT65_IN_SYSTEM=2", "BATTERY_MONITOR_SYSTEM=BSP_500A", "CONNECTED_TO_AC_IN=GRID",
            "CIRCUIT_BREAKER_VALUE=16", "BATTERY_TECHNOLOGY=PB_AGM", "BATTERY_CAPACITY=400"
        };

        [Fact]
        public async Task ExportWritesTheReportTwiceAndOneSettingsFilePerPresentDevice()
        {
            var folder = await ExportAsync(GridSystem);

            // Single() also asserts that exactly one report was written into the chosen folder.
            var report = Directory.GetFiles(folder, "*_Report.csv").Single();
            // The same report is kept under the data folder's reports directory with the same file
            // name, and the two texts must match.
            var copy = Path.Combine(DataHome, "XtenderMultiTools", "reports", Path.GetFileName(report));
            Assert.Equal(File.ReadAllText(report), File.ReadAllText(copy));
            // The report's last line is the parameter set's version.
            Assert.Equal(XtenderMultiTools.Settings.Parameters.GetVersion(), File.ReadAllLines(report).Last());
            // A folder is created only for each device the answers make present; the names are
            // sorted because GetDirectories returns them in no set order.
            Assert.Equal(new[] { "04", "05", "07", "08" }, Directory.GetDirectories(folder).Select(Path.GetFileName).OrderBy(d => d));
            // Each settings file holds "number=value" lines. Parameter 1140 is the floating
            // voltage, as the report label in the later test shows, and is written per cell.
            Assert.Contains("1107=16", Settings(folder, "04"));
            Assert.Contains("1140=2.27", Settings(folder, "04"));
            Assert.Contains("6001=400", Settings(folder, "05"));
            Assert.Contains("10000=8", Settings(folder, "07"));
            Assert.Contains("2016=400", Settings(folder, "08"));
        }

        [Fact]
        public async Task SaveTemplateWritesTheWizardSectionAndListsTheTemplate()
        {
            var wizard = await AnswerAsync(GridSystem);
            var path = Path.Combine(DataHome, "site.stuini");
            // The save dialog is replaced so that it returns this path without showing anything.
            CommonFileDialog.Chooser = _ => new[] { path };

            SaveTextOf(wizard).SaveTemplate.Execute(null);

            var lines = File.ReadAllLines(path);
            // The file may begin with a byte-order mark, which is trimmed before the section
            // header is compared.
            Assert.Equal("[Wizard]", lines[0].TrimStart('\uFEFF'));
            Assert.Contains("CONNECTED_TO_AC_IN=GRID", lines);
            Assert.Contains("BATTERY_CAPACITY=400", lines);
            // The saved template goes to the front of the recent templates list.
            Assert.Equal(path, Mvx.IoCProvider.Resolve<RecentTemplates>().RecentTemplatesList.First());
        }

        [Fact]
        public async Task OnlyPresentDevicesGetReportLinesAndFiles()
        {
            // No inverter, one VS70 charger and no monitor, so only two device folders appear and
            // the report has no Xtender, VarioTrack or BSP lines.
            var folder = await ExportAsync("BATTERY_NOMINAL_VOLTAGE=48", "XT_IN_SYSTEM=NO", "SOLAR_CHARGER_IN_SYSTEM=YES",
                "AC_COUPLING=NO", "VS70_IN_SYSTEM=1", "BATTERY_MONITOR_SYSTEM=NONE", "BATTERY_TECHNOLOGY=PB_GEL");

            var report = Report(folder);
            Assert.Equal(new[] { "08", "09" }, Directory.GetDirectories(folder).Select(Path.GetFileName).OrderBy(d => d));
            Assert.DoesNotContain(report, l => l.StartsWith("\"Xtender\"") || l.StartsWith("\"VarioTrack\"") || l.StartsWith("\"BSP\""));
            Assert.Contains(report, l => l.StartsWith("\"VarioString\";\"14001\""));
        }

        [Fact]
        public async Task OptionListsShowTheLabelOfTheValue()
        {
            var report = Report(await ExportAsync(GridSystem));

            // Option answers are written with their translated label, such as "Grid", not with the
            // stored key such as GRID.
            Assert.Contains("\"RCC\";\"2000\";\"Configuration made with the wizard\";\"Yes\"", report);
            Assert.Contains("\"RCC\";\"2004\";\"Battery nominal voltage\";\"48 V\"", report);
            Assert.Contains("\"RCC\";\"2017\";\"Source connected to the AC input\";\"Grid\"", report);
            Assert.Contains("\"Xtender\";\"1163\";\"Equalization allowed\";\"No\"", report);
        }

        [Fact]
        public async Task CellVoltagesAreStoredPerCellAndReportedForTheBattery()
        {
            // Switching to a specific battery makes the floating voltage an answer. 56 divided by
            // 24 gives the 2.3333 kept in the settings file, while the report shows the 56 V
            // whole-battery value.
            var answers = GridSystem.Select(a => a == "BATTERY_TECHNOLOGY=PB_AGM" ? "BATTERY_TECHNOLOGY=SPECIFIC_BATTERY" : a)
                .Append("FLOATING_VOLTAGE=56").ToArray();
            var folder = await ExportAsync(answers);

            Assert.Contains("1140=2.3333", Settings(folder, "04"));
            Assert.Contains("\"Xtender\";\"1140\";\"Floating voltage\";\"56\";\"V\"", Report(folder));
        }

        [Fact]
        public async Task SectionLinesFollowTheMonitorAndTheSource()
        {
            var withMonitor = Report(await ExportAsync(GridSystem));
            // The generator variant removes the monitor and swaps the breaker answer for a
            // generator power, since a genset source asks for power instead of a breaker.
            var withGenerator = Report(await ExportAsync(GridSystem.Select(a => a switch
            {
                "BATTERY_MONITOR_SYSTEM=BSP_500A" => "BATTERY_MONITOR_SYSTEM=NONE",
                "CONNECTED_TO_AC_IN=GRID" => "CONNECTED_TO_AC_IN=GENSET",
                "CIRCUIT_BREAKER_VALUE=16" => "GENSET_POWER_VALUE=5000",
                _ => a
            }).ToArray()));

            // Section headings are the unquoted lines starting with "Battery". With a BSP a
            // "Battery monitor" heading comes before "Battery", and the RCC 2016 line appears only
            // in that case.
            Assert.Equal(new[] { "Battery monitor", "Battery" }, withMonitor.Where(l => l.StartsWith("Battery")));
            Assert.Contains(withMonitor, l => l.StartsWith("\"RCC\";\"2016\""));
            Assert.Equal(new[] { "Battery" }, withGenerator.Where(l => l.StartsWith("Battery")));
            Assert.DoesNotContain(withGenerator, l => l.StartsWith("\"RCC\";\"2016\""));
            Assert.Contains("\"RCC\";\"2018\";\"Generator power\";\"5000\";\"W\"", withGenerator);
        }

        /// <summary>
        /// Opens the wizard from the menu, starts a new configuration and gives the answers
        /// ("KEY=value", in page order) as the screens do.
        /// </summary>
        private static async Task<QuestionsViewModel> AnswerAsync(params string[] answers)
        {
            await StartAsync();
            ((MenuViewModel)Host.Shown).GoTo.Execute(nameof(QuestionsViewModel));
            var wizard = (QuestionsViewModel)Host.Shown;
            ((MenuText)wizard.Manager.CurrentPage.Children[0]).BeginNewConfig.Execute(wizard);
            // Each answer is split at '=' and only the first two pieces are used, so a value must
            // not contain '='.
            foreach (var (key, value) in answers.Select(a => (a.Split('=')[0], a.Split('=')[1])))
            {
                // The lookup by key reaches answers on any page, so all answers are set before the
                // first page is passed.
                var answer = wizard.Manager[key, true];
                // Combobox answers take the option key directly. Other answers get the text
                // through FinalAnswerRenderer, as typed into an entry field.
                if (answer.Type == Answer.AnswerType.Combobox) answer.FinalAnswer = value;
                else answer.FinalAnswerRenderer = value;
            }
            while (!wizard.IsLast) wizard.GoNext.Execute(null);
            return wizard;
        }

        private async Task<string> ExportAsync(params string[] answers)
        {
            var wizard = await AnswerAsync(answers);
            // CreateDirectory also succeeds when the folder already exists, as on a second export
            // in the same test.
            var folder = Directory.CreateDirectory(Path.Combine(DataHome, "card")).FullName;
            // Every folder dialog now returns this folder, so Export writes its files there.
            CommonFileDialog.Chooser = _ => new[] { folder };
            SaveTextOf(wizard).Export.Execute(null);
            return folder;
        }

        private static SaveText SaveTextOf(QuestionsViewModel wizard) => (SaveText)wizard.Manager.CurrentPage.Children[0];

        private static string[] Report(string folder) => File.ReadAllLines(Directory.GetFiles(folder, "*_Report.csv").Single());

        /// <summary>
        /// Each device folder must hold exactly one file, otherwise Single throws.
        /// </summary>
        private static string[] Settings(string folder, string deviceFolder) =>
            File.ReadAllLines(Directory.GetFiles(Path.Combine(folder, deviceFolder)).Single());
    }
}
