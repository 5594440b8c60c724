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
                CommonFileDialog.Chooser = dialog => null;
                menuText.BeginTemplate.Execute(questions);
                Assert.True(questions.IsStart);

                CommonFileDialog.Chooser = dialog => new List<string> { chosen };
                menuText.BeginTemplate.Execute(questions);
            }
            finally
            {
                CommonFileDialog.Chooser = null;
            }

            Assert.False(questions.IsStart);
            Assert.Equal(1, questions.Manager.Page);
            Assert.Equal("120_60_NVF", Wizard["NOMINAL_VOLTAGE_FREQUENCY", true].FinalAnswer);
            Assert.Equal(new[] { chosen }, Mvx.IoCProvider.Resolve<RecentTemplates>().RecentTemplatesList);

            await Host.Navigation.Navigate<QuestionsViewModel, string>(recent);

            Assert.Equal("230_60_NVF", Wizard["NOMINAL_VOLTAGE_FREQUENCY", true].FinalAnswer);
            Assert.Equal(new[] { recent, chosen }, Mvx.IoCProvider.Resolve<RecentTemplates>().RecentTemplatesList);
        }
    }
}
