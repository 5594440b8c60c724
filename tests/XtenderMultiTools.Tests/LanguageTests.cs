using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross;
using Xunit;
using XtenderMultiTools.Core.Models;
using XtenderMultiTools.Core.TranslationManager;
using XtenderMultiTools.Core.ViewModels;
using XtenderMultiTools.Start;

namespace XtenderMultiTools.Tests
{
    public class LanguageTests : TestHost
    {
        [Fact]
        public async Task LanguageIconSwitchesWhatThePagesShowAndWhatIsSaved()
        {
            await StartAsync();
            ((MenuViewModel)Host.Shown).GoTo.Execute("AboutViewModel");
            var about = (AboutViewModel)Host.Shown;
            var page = Mvx.IoCProvider.Resolve<XtenderWizardManager>().Pages[1];
            var question = page.Children.OfType<Question>().First();
            var raised = new List<string>();
            // Records each notification as "TypeName.PropertyName" so the asserts can tell which
            // object raised it.
            PropertyChangedEventHandler record = (sender, e) => raised.Add($"{sender.GetType().Name}.{e.PropertyName}");
            ((INotifyPropertyChanged)page).PropertyChanged += record;
            question.PropertyChanged += record;
            question.Answers[0].PropertyChanged += record;

            var icons = Translating.Manager.GetLanguagesIcons();
            // The neutral culture has an empty name and comes first, with French second.
            Assert.Equal(new[] { "", "fr-CH" }, icons.Select(icon => icon.Culture.Name));
            Assert.All(icons, icon => Assert.NotEmpty(icon.Image));
            Assert.EndsWith("All rights reserved.", about.CopyrightText);

            icons[1].ChangeLanguage.Execute(null);

            Assert.EndsWith("Tous droits réservés.", about.CopyrightText);
            Assert.Equal("Système", page.Title.Translate());
            Assert.Contains("QuestionsPage.Title", raised);
            Assert.Contains("Question.QuestionString", raised);
            Assert.Contains("Answer.Unit", raised);
            // Stopping the host is what writes settings.stusettings.
            Host.Stop();
            Assert.Contains("Language=fr-CH", File.ReadAllLines(Path.Combine(DataHome, "XtenderMultiTools", "settings.stusettings")));
        }

        [Fact]
        public async Task AboutShowsTheVersionAndTheCopyrightYears()
        {
            await StartAsync();

            ((MenuViewModel)Host.Shown).GoTo.Execute("AboutViewModel");

            var about = (AboutViewModel)Host.Shown;
            // The version is shown with three parts: major.minor.build.
            Assert.Equal(typeof(AboutViewModel).Assembly.GetName().Version.ToString(3), about.VersionText);
            Assert.Equal($"Copyright © 2020 - {DateTime.Now.Year}. All rights reserved.", about.CopyrightText);
        }
    }
}
