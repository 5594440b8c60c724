/*
 * Drives the wizard end to end through its view model as a user would, then checks page titles,
 * answers, visibility, filtered choices, defaults, clamping and the saved settings. Screen holds
 * extension methods that the tests chain on a QuestionsViewModel: open the wizard from the menu,
 * begin a new configuration, pick or type answers, and step pages with Next, which asserts the
 * page is valid before pressing and names the page expected after. Each test inherits TestHost, so
 * it runs against a fresh temporary data folder; restart tests call Host.Stop and open the wizard
 * again in that same folder.
 */
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using XtenderMultiTools.Core.Models;
using XtenderMultiTools.Core.Models.MetaData;
using XtenderMultiTools.Core.ViewModels;
using XtenderMultiTools.Start;
using CorePages = XtenderMultiTools.Core.Models.Pages;

namespace XtenderMultiTools.Tests
{
    /// <summary>
    /// What a user does on the wizard's screen: open it from the menu, press its buttons, open a
    /// choice list and pick, type a number.
    /// </summary>
    internal static class Screen
    {
        /// <summary>
        /// Needs the menu to be what Host shows after starting; both casts fail the test if the
        /// menu or the wizard is not the shown view.
        /// </summary>
        public static async Task<QuestionsViewModel> OpenWizardAsync()
        {
            await Host.StartAsync();
            ((MenuViewModel)Host.Shown).GoTo.Execute("QuestionsViewModel");
            return (QuestionsViewModel)Host.Shown;
        }

        /// <summary>
        /// Relies on the current page's first child being a MenuText, as on the start page where
        /// the tests call it; the cast throws otherwise.
        /// </summary>
        public static MenuText Menu(this QuestionsViewModel vm) => (MenuText)vm.Manager.CurrentPage.Children[0];

        public static QuestionsViewModel NewConfig(this QuestionsViewModel vm)
        {
            // The view model itself is the command parameter; afterwards the wizard stands on the
            // system page with fresh answers, as the first test checks.
            vm.Menu().BeginNewConfig.Execute(vm);
            return vm;
        }

        public static string Title(this QuestionsViewModel vm) => vm.Manager.CurrentPage.Title;

        /// <summary>
        /// Every other helper reaches answers through this lookup.
        /// </summary>
        public static Answer Answer(this QuestionsViewModel vm, string key) => vm.Manager[key, true];

        /// <summary>
        /// The question holding the key is on the page shown and visible.
        /// </summary>
        public static bool Shows(this QuestionsViewModel vm, string key) =>
            vm.Manager.CurrentPage.Children.OfType<Question>().Any(q => q.IsVisible && q.Answers.Any(a => a.Key == key));

        /// <summary>
        /// Opens the choice list (which filters it again), then picks one of the choices offered.
        /// </summary>
        public static void Choose(this QuestionsViewModel vm, string key, string choice)
        {
            var answer = vm.Answer(key);
            // Pressing the answer makes it the CurrentAnswer and filters its choices again from
            // the earlier answers, so the assertion sees the list a user would see.
            vm.MouseDownCommand.Execute(answer);
            // Fails here, naming the choice, when filtering hides it, rather than later at a page
            // check.
            Assert.Contains(choice, vm.CurrentAnswer.FilteredChoices);
            // The choice goes into FinalAnswer; typed numbers go through FinalAnswerRenderer
            // instead.
            answer.FinalAnswer = choice;
        }

        public static string[] Offered(this QuestionsViewModel vm, string key)
        {
            vm.MouseDownCommand.Execute(vm.Answer(key));
            // Copied in the order offered, and the tests compare whole sequences, so a change of
            // order fails them too.
            return vm.CurrentAnswer.FilteredChoices.ToArray();
        }

        /// <summary>
        /// Goes through the shown text, so the model clamps and snaps it: typing 5000 for the
        /// breaker stores 250.
        /// </summary>
        public static void Type(this QuestionsViewModel vm, string key, string text) => vm.Answer(key).FinalAnswerRenderer = text;

        /// <summary>
        /// Can differ from FinalAnswer: for a 48 V battery the absorption voltage shows 72 while 3
        /// is stored.
        /// </summary>
        public static string Shown(this QuestionsViewModel vm, string key) => vm.Answer(key).FinalAnswerRenderer;

        public static void Next(this QuestionsViewModel vm, string expectedTitle)
        {
            // Checked before pressing, so an unfinished page fails here instead of at the title
            // check.
            Assert.True(vm.Manager.CurrentPage.IsPageValid);
            vm.GoNext.Execute(null);
            // The page reached may skip one: without an Xtender, Next from the summary lands on
            // the battery page.
            Assert.Equal(expectedTitle, vm.Title());
        }

        /// <summary>
        /// The system page: 48 V, an Xtender on a 230 V / 50 Hz single-phase grid, solar chargers.
        /// </summary>
        public static void AnswerSystem(this QuestionsViewModel vm, string voltage = "48", string xtender = Select.YES)
        {
            vm.Choose(Questions.BATTERY_NOMINAL_VOLTAGE, voltage);
            vm.Choose(Questions.XT_IN_SYSTEM, xtender);
            // The phase question is answered only with an Xtender, since it is hidden without one.
            if (xtender == Select.YES)
                vm.Choose(Questions.PHASES_IN_SYSTEM, Phases.PHASES_IN_SYSTEM_1);
            vm.Choose(Questions.SOLAR_CHARGER_IN_SYSTEM, Select.YES);
            // AC coupling is hidden for a 12 V battery, so it is left unanswered there.
            if (voltage != "12")
                vm.Choose(Questions.AC_COUPLING, Select.NO);
        }

        /// <summary>
        /// From a new configuration to the save page: two XTM 4000-48, one VT65, a BSP 500 A, the
        /// grid on a 16 A breaker and an AGM battery.
        /// </summary>
        public static void AnswerEverything(this QuestionsViewModel vm)
        {
            vm.AnswerSystem();
            vm.Next(Pages.T_DEVICE);
            vm.Choose(Questions.XT_IN_SYSTEM_T, "XTM 4000-48");
            vm.Choose(Questions.XT_IN_SYSTEM_C, "2");
            vm.Choose(Questions.VT65_IN_SYSTEM, "1");
            vm.Choose(Questions.BATTERY_MONITOR_SYSTEM, "BSP_500A");
            vm.Next(Pages.T_SUMMARY);
            // The summary page asks nothing, so it is passed straight through.
            vm.Next(Pages.T_AC_SOURCE);
            vm.Choose(Questions.CONNECTED_TO_AC_IN, "GRID");
            // Typed, not chosen: the breaker value is a number field.
            vm.Type(Questions.CIRCUIT_BREAKER_VALUE, "16");
            vm.Next(Pages.T_BATTERY);
            vm.Choose(Questions.BATTERY_TECHNOLOGY, "PB_AGM");
            vm.Next(Pages.T_SAVE);
        }
    }

    public class WizardTests : TestHost
    {
        /// <summary>
        /// Valid only while the wizard stands on the save page.
        /// </summary>
        private static CorePages.SavePage SavePage(QuestionsViewModel vm) => (CorePages.SavePage)vm.Manager.CurrentPage;

        /// <summary>
        /// Its first child carries WasSaved, which decides whether leaving asks first.
        /// </summary>
        private static SaveText SaveText(QuestionsViewModel vm) => (SaveText)SavePage(vm).Children[0];

        [Fact]
        public async Task ANewConfigurationStartsOnTheFirstQuestionsWithDefaultsAndWalksToTheSavePage()
        {
            var vm = await Screen.OpenWizardAsync();
            Assert.Equal(Pages.T_START, vm.Title());
            // IsStart holds on the start page and turns false once a configuration is begun.
            Assert.True(vm.IsStart);

            vm.NewConfig();

            Assert.Equal(Pages.T_SYSTEM, vm.Title());
            Assert.False(vm.IsStart);
            Assert.True(vm.IsNext);
            // A fresh configuration leaves the battery voltage unanswered but fills defaults such
            // as the 230 V / 50 Hz grid and a VT40 count of 0, so the page stays invalid until the
            // required answers are given.
            Assert.Null(vm.Answer(Questions.BATTERY_NOMINAL_VOLTAGE).FinalAnswer);
            Assert.Equal(Grids._230_50_NVF, vm.Answer(Questions.NOMINAL_VOLTAGE_FREQUENCY).FinalAnswer);
            Assert.Equal("0", vm.Answer(Questions.VT40_IN_SYSTEM).FinalAnswer);
            Assert.False(vm.Manager.CurrentPage.IsPageValid);

            vm.AnswerEverything();

            // On the save page IsLast replaces IsNext; one step back shows the battery page with
            // its answer kept.
            Assert.True(vm.IsLast);
            Assert.False(vm.IsNext);
            vm.GoBack.Execute(null);
            Assert.Equal(Pages.T_BATTERY, vm.Title());
            Assert.False(vm.IsLast);
            Assert.Equal("PB_AGM", vm.Answer(Questions.BATTERY_TECHNOLOGY).FinalAnswer);
        }

        [Fact]
        public async Task ANewConfigurationForgetsThePreviousAnswers()
        {
            var vm = (await Screen.OpenWizardAsync()).NewConfig();
            vm.AnswerEverything();
            // Changes a default, so the reset must also bring BATTERY_CAPACITY back to 0, not only
            // clear chosen answers.
            vm.Type(Questions.BATTERY_CAPACITY, "300");

            vm.GoHome.Execute(null);
            // The save page is unsaved, so GoHome asks first and YES confirms leaving.
            vm.QuitValidationCommand.Execute("YES");
            ((MenuViewModel)Host.Shown).GoTo.Execute("QuestionsViewModel");
            // The wizard is taken from Host again after returning through the menu.
            vm = ((QuestionsViewModel)Host.Shown).NewConfig();

            Assert.Null(vm.Answer(Questions.XT_IN_SYSTEM_T).FinalAnswer);
            Assert.Null(vm.Answer(Questions.BATTERY_TECHNOLOGY).FinalAnswer);
            Assert.Equal("0", vm.Answer(Questions.BATTERY_CAPACITY).FinalAnswer);
            // The manager's full value map is cleared too, not only the answer objects.
            Assert.Null(vm.Manager.GetAllValues()[Questions.XT_IN_SYSTEM_T]);
        }

        [Fact]
        public async Task TheLastStateIsSavedOnExitAndResumedOnTheSavePageAfterARestart()
        {
            var vm = (await Screen.OpenWizardAsync()).NewConfig();
            vm.AnswerEverything();
            // One step back to the battery page, where the capacity is typed.
            vm.GoBack.Execute(null);
            vm.Type(Questions.BATTERY_CAPACITY, "300");
            // Stopping writes the settings file, with a [Wizard] section of KEY=value lines.
            Host.Stop();

            var file = File.ReadAllLines(Path.Combine(DataHome, "XtenderMultiTools", "settings.stusettings"));
            Assert.Contains("[Wizard]", file);
            Assert.Contains("XT_IN_SYSTEM_T=XTM 4000-48", file);
            // Unanswered questions are still written, with an empty value.
            Assert.Contains("GENSET_POWER_VALUE=", file);

            // Starts the program again in the same data folder, so the file written above is read
            // back.
            vm = await Screen.OpenWizardAsync();
            Assert.Equal(Pages.T_START, vm.Title());
            vm.Menu().BeginLastState.Execute(vm);

            // Every page is valid, so resuming lands on the last page.
            Assert.Equal(Pages.T_SAVE, vm.Title());
            Assert.True(vm.IsLast);
            Assert.False(vm.IsNext);
            Assert.Equal("XTM 4000-48", vm.Answer(Questions.XT_IN_SYSTEM_T).FinalAnswer);
            Assert.Equal("2", vm.Answer(Questions.XT_IN_SYSTEM_C).FinalAnswer);
            Assert.Equal("GRID", vm.Answer(Questions.CONNECTED_TO_AC_IN).FinalAnswer);
            Assert.Equal("300", vm.Answer(Questions.BATTERY_CAPACITY).FinalAnswer);
            // Written as an empty value, read back as no answer.
            Assert.Null(vm.Answer(Questions.GENSET_POWER_VALUE).FinalAnswer);
        }

        [Fact]
        public async Task AnUnfinishedLastStateResumesOnTheFirstPageStillToAnswer()
        {
            var vm = (await Screen.OpenWizardAsync()).NewConfig();
            vm.AnswerSystem();
            vm.Next(Pages.T_DEVICE);
            vm.Choose(Questions.XT_IN_SYSTEM_T, "XTH 6000-48");
            // The device page is left with its count and battery monitor unanswered.
            Host.Stop();

            vm = await Screen.OpenWizardAsync();
            vm.Menu().BeginLastState.Execute(vm);

            // Resuming stops at the first page that is not valid instead of the save page.
            Assert.Equal(Pages.T_DEVICE, vm.Title());
            Assert.False(vm.IsLast);
            Assert.True(vm.IsNext);
            Assert.Equal("XTH 6000-48", vm.Answer(Questions.XT_IN_SYSTEM_T).FinalAnswer);
            Assert.False(vm.Manager.CurrentPage.IsPageValid);
        }

        [Fact]
        public async Task TheSummaryPageShowsTheAnsweredInstallation()
        {
            var vm = (await Screen.OpenWizardAsync()).NewConfig();
            vm.AnswerSystem();
            vm.Next(Pages.T_DEVICE);
            vm.Choose(Questions.XT_IN_SYSTEM_T, "XTM 4000-48");
            vm.Choose(Questions.XT_IN_SYSTEM_C, "2");
            vm.Choose(Questions.VT65_IN_SYSTEM, "1");
            vm.Choose(Questions.VT80_IN_SYSTEM, "2");
            vm.Choose(Questions.BATTERY_MONITOR_SYSTEM, "BSP_500A");
            vm.Next(Pages.T_SUMMARY);

            // Split on line feeds with carriage returns trimmed, so the check holds with either
            // line ending.
            var text = ((SummaryText)vm.Manager.CurrentPage.Children.Single()).Text.Split('\n').Select(l => l.TrimEnd('\r')).ToArray();

            // VT counts share one line, and the VT40 left at its default 0 is not listed.
            Assert.Equal(new[]
            {
                "Your installation is made of:",
                "2 Xtenders XTM 4000-48",
                "1 VT65, 2 VT80",
                "Battery 48 V",
                "Battery monitoring system: BSP 500 A",
                "Nominal AC voltage and frequency: 230 V / 50 Hz",
                "Check that this summary matches your installation.",
            }, text);
        }

        [Fact]
        public async Task TheReportBeginsWithTheSummaryAsQuotedLines()
        {
            var vm = (await Screen.OpenWizardAsync()).NewConfig();
            vm.AnswerEverything();

            // AddEntries fills the formatter in place through ref; with these arguments the lines
            // come out quoted and without the closing check line of the summary page.
            var summary = SummaryText.GetFormatter();
            SummaryText.AddEntries(ref summary, vm.Manager, "YOUR_INSTALLATION", true);
            var lines = summary.Text.Split('\n').Select(l => l.TrimEnd('\r')).ToArray();

            Assert.Equal("\"Your installation:\"", lines[0]);
            Assert.Contains("\"2 Xtenders XTM 4000-48\"", lines);
            // In the report the battery line also carries the technology and the capacity.
            Assert.Contains("\"Battery 48 V, Lead-acid AGM, 210 Ah\"", lines);
            Assert.Contains("\"Connected to the AC input: Grid\"", lines);
            Assert.DoesNotContain(lines, l => l.Contains("Check"));
        }

        [Fact]
        public async Task GoingHomeFromAQuestionPageResetsTheWizardAndShowsTheMenu()
        {
            var vm = (await Screen.OpenWizardAsync()).NewConfig();
            vm.AnswerSystem();

            // On a question page GoHome asks nothing: it shows the menu, sets the page index back
            // to 0 and clears the answers.
            vm.GoHome.Execute(null);

            Assert.IsType<MenuViewModel>(Host.Shown);
            Assert.Equal(0, vm.Manager.Page);
            Assert.Null(vm.Answer(Questions.BATTERY_NOMINAL_VOLTAGE).FinalAnswer);
        }

        [Fact]
        public async Task LeavingAnUnsavedSavePageAsksFirst()
        {
            var vm = (await Screen.OpenWizardAsync()).NewConfig();
            vm.AnswerEverything();

            vm.GoHome.Execute(null);
            // Only the quit question appears; the wizard stays shown on the save page.
            Assert.True(vm.IsQuitQuestionVisible);
            Assert.Same(vm, Host.Shown);
            Assert.Equal(Pages.T_SAVE, vm.Title());

            // NO hides the question and keeps the answers.
            vm.QuitValidationCommand.Execute("NO");
            Assert.False(vm.IsQuitQuestionVisible);
            Assert.Same(vm, Host.Shown);
            Assert.Equal("XTM 4000-48", vm.Answer(Questions.XT_IN_SYSTEM_T).FinalAnswer);

            vm.GoHome.Execute(null);
            // YES leaves to the menu and resets the wizard, as going home from a question page
            // does.
            vm.QuitValidationCommand.Execute("YES");
            Assert.False(vm.IsQuitQuestionVisible);
            Assert.IsType<MenuViewModel>(Host.Shown);
            Assert.Equal(0, vm.Manager.Page);
            Assert.Null(vm.Answer(Questions.XT_IN_SYSTEM_T).FinalAnswer);
        }

        [Fact]
        public async Task LeavingASavedSavePageAsksNothing()
        {
            var vm = (await Screen.OpenWizardAsync()).NewConfig();
            vm.AnswerEverything();
            // Marking the save page as saved lets GoHome leave without asking.
            SaveText(vm).WasSaved = true;

            vm.GoHome.Execute(null);

            Assert.False(vm.IsQuitQuestionVisible);
            Assert.IsType<MenuViewModel>(Host.Shown);
        }

        [Fact]
        public async Task QuestionsShowOnlyWhenTheAnswersTheyDependOnAllowThem()
        {
            var vm = (await Screen.OpenWizardAsync()).NewConfig();
            // Before any answer, AC coupling and the grid question are both hidden.
            Assert.False(vm.Shows(Questions.AC_COUPLING));
            Assert.False(vm.Shows(Questions.NOMINAL_VOLTAGE_FREQUENCY));

            // 12 V with an Xtender shows the phase question but not AC coupling.
            vm.AnswerSystem(voltage: "12");
            Assert.True(vm.Shows(Questions.PHASES_IN_SYSTEM));
            Assert.False(vm.Shows(Questions.AC_COUPLING));
            vm.Choose(Questions.BATTERY_NOMINAL_VOLTAGE, "24");
            Assert.True(vm.Shows(Questions.AC_COUPLING));
            vm.Choose(Questions.AC_COUPLING, Select.NO);
            // Removing the Xtender hides the grid and phase questions and clears the phase answer
            // AnswerSystem gave, so GetAllValues holds null for it.
            vm.Choose(Questions.XT_IN_SYSTEM, Select.NO);
            Assert.False(vm.Shows(Questions.NOMINAL_VOLTAGE_FREQUENCY));
            Assert.False(vm.Shows(Questions.PHASES_IN_SYSTEM));
            Assert.Null(vm.Manager.GetAllValues()[Questions.PHASES_IN_SYSTEM]);

            // VarioStrings only on 48 V.
            vm.Next(Pages.T_DEVICE);
            // At 24 V without an Xtender the device page shows VT40 but neither the Xtender type
            // nor VS70.
            Assert.False(vm.Shows(Questions.XT_IN_SYSTEM_T));
            Assert.True(vm.Shows(Questions.VT40_IN_SYSTEM));
            Assert.False(vm.Shows(Questions.VS70_IN_SYSTEM));
            vm.GoBack.Execute(null);
            vm.Choose(Questions.BATTERY_NOMINAL_VOLTAGE, "48");
            vm.Next(Pages.T_DEVICE);
            Assert.True(vm.Shows(Questions.VS70_IN_SYSTEM));

            // Without an Xtender the AC source page has nothing to ask and is skipped both ways.
            vm.Choose(Questions.VT80_IN_SYSTEM, "1");
            vm.Choose(Questions.BATTERY_MONITOR_SYSTEM, "NONE");
            vm.Next(Pages.T_SUMMARY);
            // Next from the summary goes straight to the battery page.
            vm.Next(Pages.T_BATTERY);
            vm.GoBack.Execute(null);
            Assert.Equal(Pages.T_SUMMARY, vm.Title());
        }

        [Fact]
        public async Task ChoicesAreFilteredByEarlierAnswersAndAStaleChoiceBlocksThePage()
        {
            var vm = (await Screen.OpenWizardAsync()).NewConfig();
            vm.AnswerSystem();
            // With 230 V / 50 Hz only one and three phases are offered; 120 V / 60 Hz adds two
            // phases.
            Assert.Equal(new[] { Phases.PHASES_IN_SYSTEM_1, Phases.PHASES_IN_SYSTEM_3 }, vm.Offered(Questions.PHASES_IN_SYSTEM));
            vm.Choose(Questions.NOMINAL_VOLTAGE_FREQUENCY, Grids._120_60_NVF);
            Assert.Equal(new[] { Phases.PHASES_IN_SYSTEM_1, Phases.PHASES_IN_SYSTEM_2, Phases.PHASES_IN_SYSTEM_3 }, vm.Offered(Questions.PHASES_IN_SYSTEM));
            vm.Choose(Questions.NOMINAL_VOLTAGE_FREQUENCY, Grids._230_50_NVF);
            vm.Choose(Questions.PHASES_IN_SYSTEM, Phases.PHASES_IN_SYSTEM_3);

            vm.Next(Pages.T_DEVICE);
            // With three phases the Xtender count is offered only as 3, 6 or 9.
            Assert.Equal(new[] { "3", "6", "9" }, vm.Offered(Questions.XT_IN_SYSTEM_C));
            vm.Choose(Questions.XT_IN_SYSTEM_T, "XTH 8000-48");
            vm.Choose(Questions.XT_IN_SYSTEM_C, "6");
            vm.Choose(Questions.VT40_IN_SYSTEM, "10");
            // With 10 VT40 chosen, VT65 is offered only 0 to 5; GetRange includes both ends.
            Assert.Equal(Utils.GetRange(0, 5), vm.Offered(Questions.VT65_IN_SYSTEM).ToList());
            vm.Choose(Questions.BATTERY_MONITOR_SYSTEM, "NONE");
            Assert.True(vm.Manager.CurrentPage.IsPageValid);

            // A 24 V battery has no XTH 8000-48: the answer stays but blocks the page.
            vm.GoBack.Execute(null);
            vm.Choose(Questions.BATTERY_NOMINAL_VOLTAGE, "24");
            vm.GoNext.Execute(null);
            // The stale type is kept rather than cleared, marked IsErrored, and keeps the page
            // from being valid.
            Assert.Equal("XTH 8000-48", vm.Answer(Questions.XT_IN_SYSTEM_T).FinalAnswer);
            Assert.True(vm.Answer(Questions.XT_IN_SYSTEM_T).IsErrored);
            Assert.False(vm.Manager.CurrentPage.IsPageValid);
        }

        [Fact]
        public async Task DefaultsFollowTheAnswersOnlyUntilTheUserChangesThem()
        {
            var vm = (await Screen.OpenWizardAsync()).NewConfig();
            vm.AnswerSystem();
            vm.Next(Pages.T_DEVICE);
            vm.Choose(Questions.XT_IN_SYSTEM_T, "XTM 4000-48");
            vm.Choose(Questions.XT_IN_SYSTEM_C, "1");
            vm.Choose(Questions.BATTERY_MONITOR_SYSTEM, "NONE");
            // 2.5 × 4000 W / 48 V / 2
            Assert.Equal("104", vm.Answer(Questions.BATTERY_CAPACITY).FinalAnswer);
            // The asserted currents fit a tenth of the capacity rounded to the nearest ampere: 104
            // gives 10, 208 gives 21, 400 gives 40.
            Assert.Equal("10", vm.Answer(Questions.BATTERY_CHARGE_CURRENT).FinalAnswer);
            vm.Choose(Questions.XT_IN_SYSTEM_C, "2");
            // Two units: 2.5 × 4000 × 2 / 48 / 2 ≈ 208.3, stored as 208.
            Assert.Equal("208", vm.Answer(Questions.BATTERY_CAPACITY).FinalAnswer);
            Assert.Equal("21", vm.Answer(Questions.BATTERY_CHARGE_CURRENT).FinalAnswer);

            vm.Type(Questions.BATTERY_CAPACITY, "400");
            vm.Choose(Questions.XT_IN_SYSTEM_C, "3");
            // Once typed, the capacity no longer follows the count; three units would otherwise
            // give about 312.
            Assert.Equal("400", vm.Answer(Questions.BATTERY_CAPACITY).FinalAnswer);
            // The charge current is still untouched, so it follows the capacity the user typed.
            Assert.Equal("40", vm.Answer(Questions.BATTERY_CHARGE_CURRENT).FinalAnswer);
        }

        [Fact]
        public async Task TypedNumbersAreClampedAndSnappedToTheirStep()
        {
            var vm = (await Screen.OpenWizardAsync()).NewConfig();
            vm.AnswerEverything();
            vm.GoBack.Execute(null);
            vm.Choose(Questions.BATTERY_TECHNOLOGY, "SPECIFIC_BATTERY");
            // Absorption questions need a specific battery with an absorption phase allowed.
            vm.Choose(Questions.ABSORPTION_PHASE_ALLOWED, Select.YES);

            // Per-cell values shown for a 48 V battery: 2.4 × 24, within 1.58..3 × 24.
            Assert.Equal("57.6", vm.Shown(Questions.ABSORPTION_VOLTAGE));
            vm.Type(Questions.ABSORPTION_VOLTAGE, "58.04");
            // 58.04 snaps to the 0.1 step of the shown value, giving 58.
            Assert.Equal("58", vm.Shown(Questions.ABSORPTION_VOLTAGE));
            vm.Type(Questions.ABSORPTION_VOLTAGE, "10");
            // 10 is below 1.58 × 24 = 37.92 and is raised to that bound exactly, not to a step.
            Assert.Equal("37.92", vm.Shown(Questions.ABSORPTION_VOLTAGE));
            vm.Type(Questions.ABSORPTION_VOLTAGE, "100");
            Assert.Equal("72", vm.Shown(Questions.ABSORPTION_VOLTAGE));
            // The stored value is per cell: 72 shown over 24 cells is 3, compared to nine
            // decimals.
            Assert.Equal(3, Utils.ToDouble(vm.Answer(Questions.ABSORPTION_VOLTAGE).FinalAnswer), 9);

            // Quarter hours.
            vm.Type(Questions.ABSORPTION_DURATION, "2.3");
            // 2.3 snaps to the nearest quarter, 2.25; a value below 0 is clamped to 0.
            Assert.Equal("2.25", vm.Answer(Questions.ABSORPTION_DURATION).FinalAnswer);
            vm.Type(Questions.ABSORPTION_DURATION, "-1");
            Assert.Equal("0", vm.Answer(Questions.ABSORPTION_DURATION).FinalAnswer);

            vm.GoBack.Execute(null);
            vm.Type(Questions.CIRCUIT_BREAKER_VALUE, "5000");
            // 5000 is clamped to the breaker's upper bound, 250.
            Assert.Equal("250", vm.Answer(Questions.CIRCUIT_BREAKER_VALUE).FinalAnswer);

            // The voltages follow the nominal voltage without being stored again.
            while (vm.Title() != Pages.T_SYSTEM)
                vm.GoBack.Execute(null);
            vm.Choose(Questions.BATTERY_NOMINAL_VOLTAGE, "24");
            // A 24 V battery has 12 cells, so the stored 3 per cell shows as 36.
            Assert.Equal("36", vm.Shown(Questions.ABSORPTION_VOLTAGE));
        }

        [Fact]
        public void NumbersAreReadWithEitherSeparatorAndClampedWithoutBinaryRests()
        {
            // A comma or a dot both read as the decimal separator; null reads as 0, and so does
            // text that is not a number.
            Assert.Equal(57.6, Utils.ToDouble("57,6"));
            Assert.Equal(57.6, "57.6".ToDouble());
            Assert.Equal(0, Utils.ToDouble(null));
            Assert.Equal(0, "abc".ToInt());
            Assert.Equal(-3, "-3".ToInt());
            // 2.4 × 24 is not exactly 57.6 in binary, yet the result equals 57.6, so InRange
            // rounds the rest away.
            Assert.Equal(57.6, Utils.InRange(2.4 * 24, 1.58 * 24, 3 * 24, 0.1, true));
            Assert.Equal(37.92, Utils.InRange(30, 1.58 * 24, 3 * 24, 0.1, true));
            // 9.61 snaps to 9.6, which is 40 steps of 0.24.
            Assert.Equal(9.6, Utils.InRange(9.61, 0.96, 960, 0.24, true));
            // Both range helpers include both ends: 1..3 gives three strings, 0..23 gives 24
            // values.
            Assert.Equal(new[] { "1", "2", "3" }, Utils.GetRange(1, 3));
            Assert.Equal(24, Utils.GetRangeInt(0, 23).Count);
            // Trailing zeros do not count: 5.000m has 0 places.
            Assert.Equal(2, Utils.GetDecimalPlaces(0.25m));
            Assert.Equal(0, Utils.GetDecimalPlaces(5.000m));
            // Translation uses the invariant culture TestHost sets, which gives the English title.
            Assert.Equal("Summary", "T_SUMMARY".Translate());
        }
    }
}
