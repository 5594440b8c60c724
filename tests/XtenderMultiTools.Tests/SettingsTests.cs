/*
 * Checks what the settings file carries from one run to the next: language, a wizard answer, and
 * recent templates and databases. It also checks how a chosen or recent template starts the
 * wizard. WriteFile creates files under DataHome, and Wizard resolves the shared manager from the
 * IoC container. Host.Stop writes the settings, and the next StartAsync reads them back.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading.Tasks;
using Microsoft.WindowsAPICodePack.Dialogs;
using MvvmCross;
using Xunit;
using XtenderMultiTools.Core.Models;
using XtenderMultiTools.Core.Models.Settings;
using XtenderMultiTools.Core.TranslationManager;
using XtenderMultiTools.Core.ViewModels;
using XtenderMultiTools.Start;

namespace XtenderMultiTools.Tests
{
    public class SettingsTests : TestHost
    {
        private string SettingsFile => Path.Combine(DataHome, "XtenderMultiTools", "settings.stusettings");

        private string WriteFile(string name, string text)
        {
            var path = Path.Combine(DataHome, name);
            File.WriteAllText(path, text);
            return path;
        }

        private static XtenderWizardManager Wizard => Mvx.IoCProvider.Resolve<XtenderWizardManager>();

        [Fact]
        public async Task SettingsSavedAtTheEndComeBackAtTheNextStart()
        {
            // These paths exist as files, unlike gone.studb; their contents do not matter here.
            var older = WriteFile("older.stuini", "");
            var template = WriteFile("site.stuini", "");
            var database = WriteFile("site.studb", "");
            await StartAsync();
            Translating.Manager.GetLanguagesIcons()[1].ChangeLanguage.Execute(null);
            Wizard["NOMINAL_VOLTAGE_FREQUENCY", true].FinalAnswer = "120_60_NVF";
            Mvx.IoCProvider.Resolve<RecentTemplates>().AddRecentPath(older);
            Mvx.IoCProvider.Resolve<RecentTemplates>().AddRecentPath(template);
            Mvx.IoCProvider.Resolve<RecentDatabases>().AddRecentPath(Path.Combine(DataHome, "gone.studb"));
            Mvx.IoCProvider.Resolve<RecentDatabases>().AddRecentPath(database);
            Host.Stop();

            // The culture is reset to neutral, so the French culture seen after the restart must
            // come from the file.
            Translating.Manager.CurrentCulture = CultureInfo.InvariantCulture;
            await StartAsync();

            Assert.Equal("fr-CH", Translating.Manager.CurrentCulture.Name);
            Assert.Equal("120_60_NVF", Wizard["NOMINAL_VOLTAGE_FREQUENCY", true].FinalAnswer);
            // The newest comes first: template was added after older.
            Assert.Equal(new[] { template, older }, Mvx.IoCProvider.Resolve<RecentTemplates>().RecentTemplatesList);
            // The gone.studb path, which was never created, does not come back.
            Assert.Equal(new[] { database }, Mvx.IoCProvider.Resolve<RecentDatabases>().RecentDatabasesList);
        }

        [Fact]
        public async Task AnEmptyLanguageStartsInTheNeutralLanguage()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(SettingsFile));
            // The Basic section has a blank Language, while the current culture is set to French.
            File.WriteAllText(SettingsFile, "[Basic]\nLanguage=\n");
            CultureInfo.CurrentCulture = new CultureInfo("fr-CH");
            Translating.Manager.CurrentCulture = CultureInfo.CurrentCulture;

            await StartAsync();

            // A blank language gives the neutral culture, not the current culture.
            Assert.Equal("", Translating.Manager.CurrentCulture.Name);
            Assert.Equal("Installation configuration", ((MenuViewModel)Host.Shown).ConfigTitle.Translate());
        }

        [Fact]
        public async Task TheWizardStartsFromAChosenOrARecentTemplate()
        {
            var chosen = WriteFile("chosen.stuini", "[Wizard]\nNOMINAL_VOLTAGE_FREQUENCY=120_60_NVF\n");
            var recent = WriteFile("recent.stuini", "[Wizard]\nNOMINAL_VOLTAGE_FREQUENCY=230_60_NVF\n");
            await StartAsync();
            ((MenuViewModel)Host.Shown).GoTo.Execute("QuestionsViewModel");
            var questions = (QuestionsViewModel)Host.Shown;
            var menuText = (MenuText)questions.Manager.CurrentPage.Children[0];
            try
            {
                // A null result is a cancelled dialog, after which the wizard stays at its start.
                CommonFileDialog.Chooser = dialog => null;
                menuText.BeginTemplate.Execute(questions);
                Assert.True(questions.IsStart);

                CommonFileDialog.Chooser = dialog => new List<string> { chosen };
                menuText.BeginTemplate.Execute(questions);
            }
            finally
            {
                // Chooser is static, so it is reset to keep later dialogs from getting this file.
                CommonFileDialog.Chooser = null;
            }

            Assert.False(questions.IsStart);
            // Loading a template moves the wizard to page 1 and fills in the answers from the
            // file.
            Assert.Equal(1, questions.Manager.Page);
            Assert.Equal("120_60_NVF", Wizard["NOMINAL_VOLTAGE_FREQUENCY", true].FinalAnswer);
            Assert.Equal(new[] { chosen }, Mvx.IoCProvider.Resolve<RecentTemplates>().RecentTemplatesList);

            // Navigating with a path opens the wizard from that template and puts the path at the
            // front of the recent list.
            await Host.Navigation.Navigate<QuestionsViewModel, string>(recent);

            Assert.Equal("230_60_NVF", Wizard["NOMINAL_VOLTAGE_FREQUENCY", true].FinalAnswer);
            Assert.Equal(new[] { recent, chosen }, Mvx.IoCProvider.Resolve<RecentTemplates>().RecentTemplatesList);
        }
    }
}
