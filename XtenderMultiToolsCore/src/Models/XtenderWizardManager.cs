using System;
using System.Collections.Generic;
using System.Linq;
using MvvmCross.ViewModels;
using XtenderMultiTools.Core.Models.Pages;
using XtenderMultiTools.Core.Models.Settings;

namespace XtenderMultiTools.Core.Models
{
    /// <summary>
    /// Holds the wizard's pages and the index of the page shown, and gives access to the answers of
    /// all question pages by key.
    /// </summary>
    public class XtenderWizardManager : MvxNotifyPropertyChanged
    {
        private List<IPage> _pages = new List<IPage>();
        private int _page;

        /// <summary>
        /// For closing the wizard's view model, which subscribes to it. Nothing in the Core raises
        /// it: the wizard's GoHome command resets the manager and navigates to the menu itself.
        /// </summary>
        public event Action GoHomeAction;

        /// <summary>
        /// Raised on every change of Page, with the page shown before.
        /// </summary>
        public event Action<int> PageChanged;

        public List<IPage> Pages
        {
            get => _pages;
            set => SetProperty(ref _pages, value);
        }

        /// <summary>
        /// Setting it raises PageChanged every time, even with the same index.
        /// </summary>
        public int Page
        {
            get => _page;
            set
            {
                var previousPage = _page;
                _page = value;
                RaisePropertyChanged(nameof(Page));
                RaisePropertyChanged(nameof(CurrentPage));
                PageChanged?.Invoke(previousPage);
            }
        }

        public IPage CurrentPage => Pages[Page];

        public Answer this[string key, bool ignoreIsVisible] => Pages.OfType<QuestionsPage>()
            .Select(page => page.GetAnswerByKey(key, ignoreIsVisible))
            .FirstOrDefault(answer => answer != null);

        public void Next()
        {
            if (Page < Pages.Count - 1)
                Page++;
        }

        public void Previous()
        {
            if (Page > 0)
                Page--;
        }

        /// <summary>
        /// Empties every answer and puts the defaults back, then shows the first page.
        /// </summary>
        public void Reset()
        {
            foreach (var answer in GetAnswers())
                answer.FinalAnswer = null;
            foreach (var answer in GetAnswers())
                answer.ReloadDefault(true);
            Page = 0;
        }

        /// <summary>
        /// Moves forward while the page shown is valid, up to the last page.
        /// </summary>
        public void GoToEnd()
        {
            while (Page < Pages.Count - 1 && CurrentPage.IsPageValid)
                Next();
        }

        public void RemoveEvents()
        {
            GoHomeAction = null;
            PageChanged = null;
        }

        /// <summary>
        /// The final answer of each answer of a visible question, by key.
        /// </summary>
        public CustomDictionary<string, string> GetAllValues()
        {
            var values = new CustomDictionary<string, string>();
            foreach (var question in GetQuestions().Where(question => question.IsVisible))
                foreach (var answer in question.Answers)
                    values[answer.Key] = answer.FinalAnswer;
            return values;
        }

        /// <summary>
        /// Every answer's final answer by key, as the settings file keeps it.
        /// </summary>
        public IniFileSection SaveCurrentState()
        {
            var section = new IniFileSection();
            foreach (var answer in GetAnswers())
                section[answer.Key] = answer.FinalAnswer;
            return section;
        }

        /// <summary>
        /// Loads the saved answers in page order, so that an answer loaded later is not replaced by
        /// a default that an earlier one reloads. An empty value stands for no answer.
        /// </summary>
        public void LoadState(IniFileSection section)
        {
            foreach (var answer in GetAnswers().Where(answer => section.Values.ContainsKey(answer.Key)))
            {
                var value = section[answer.Key];
                answer.FinalAnswer = string.IsNullOrEmpty(value) ? null : value;
            }
        }

        private IEnumerable<Question> GetQuestions() => Pages.SelectMany(page => page.Children).OfType<Question>();

        private List<Answer> GetAnswers() => GetQuestions().SelectMany(question => question.Answers).ToList();
    }
}
