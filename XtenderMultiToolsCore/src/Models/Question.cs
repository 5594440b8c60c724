/*
 * Models one wizard question with its answers and its visibility, which depends on the answers of
 * other questions. The constructor subscribes to AnswerChanged on every answer of each dependency
 * question, and on each answer later added to this question's own list. Any such change runs
 * UpdateAnswersSource and then UpdateVisibility. The constructor also subscribes to culture
 * changes so the text and answers are raised again, and it sets the initial visibility before
 * returning.
 */
using MvvmCross.ViewModels;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Linq;
using XtenderMultiTools.Core.Models.Pages;
using static XtenderMultiTools.Core.TranslationManager.Translating;
using XtenderMultiTools.Core.TranslationManager;

namespace XtenderMultiTools.Core.Models
{
    public class Question : MvxNotifyPropertyChanged, IPageChild
    {
        private string _question;

        public string QuestionString
        {
            get
            {
                return _question;
            }
            set
            {
                SetProperty(ref _question, value);
            }
        }

        private ObservableCollection<Answer> _answers = new ObservableCollection<Answer>();
        public ObservableCollection<Answer> Answers
        {
            get
            {
                return _answers;
            }
            private set
            {
                SetProperty(ref _answers, value);
            }
        }

        private bool _isVisible = true;
        public bool IsVisible
        {
            get
            {
                return _isVisible;
            }
            set
            {
                SetProperty(ref _isVisible, value);
            }
        }

        private List<Dependency> _dependencies = new List<Dependency>();
        public List<Dependency> Dependencies 
        { 
            get
            {
                return _dependencies;
            }
            private set
            {
                SetProperty(ref _dependencies, value);
            }
        }

        private bool _isHorizontal = true;
        public bool IsHorizontal 
        { 
            get
            {
                return _isHorizontal;
            }
            set
            {
                SetProperty(ref _isHorizontal, value);
            }
        }

        public Question(string question, List<Dependency> dependencies = null)
        {
            this.QuestionString = question;

            // Dependencies must be filled before the loop below, which hooks only the answers
            // these dependency questions already hold; answers added to them later are not hooked
            // here.
            this.Dependencies.AddRange(dependencies ?? new List<Dependency>());
            
            foreach (var dep in Dependencies)
            {
                foreach (var ans in dep.Question.Answers)
                {
                    this.AddEvents(ans);
                }
            }

            // Only Add actions hook handlers, and answers added to this question's own list make a
            // change to them refresh this same question.
            Answers.CollectionChanged += (sender, e) =>
            {
                if (e.Action == NotifyCollectionChangedAction.Add)
                {
                    foreach (Answer ans in e.NewItems)
                    {
                        AddEvents(ans);
                    }
                }
            };

            Manager.CultureChanged += CultureChanged;
            UpdateVisibility();
        }

        private void CultureChanged()
        {
            RaisePropertyChanged(nameof(QuestionString));

            foreach (var answer in Answers)
            {
                // Each answer refreshes its language before Answers itself is raised again.
                answer.LanguageChanged();
            }

            RaisePropertyChanged(nameof(Answers));
        }

        private void AddEvents(Answer answer)
        {
            answer.AnswerChanged += (object sender, EventArgs e) =>
            {
                this.UpdateAnswersSource();
                this.UpdateVisibility();
            };
        }

        public void UpdateAnswersSource()
        {
            // For each answer, ReloadDefault is called with false, then the filtered-choices
            // change is raised, then the error state is checked, in that order.
            foreach (Answer ans in this.Answers)
            {
                ans.ReloadDefault(false);
                ans.RaiseFilteredChoicesChanged();
                ans.CheckIfErrored();
            }
        }

        public void UpdateVisibility()
        {
            // The question starts visible and becomes invisible at the first dependency answer
            // that is errored (unless that dependency has OnlyUpdate) or whose dependency's
            // ShouldShow is false. break2 carries that exit out of the outer loop.
            bool isVisible = true;
            bool break2 = true;
            // Set the visibility
            foreach (Dependency dep in this.Dependencies)
            {
                // ShouldShow is only checked inside this loop, so a dependency question with no
                // answers never hides this question.
                foreach (Answer ans in dep.Question.Answers)
                {
                    // we don't show this question if the dependency isn't visible/errored.
                    if ((ans.IsErrored && !dep.OnlyUpdate) || !dep.ShouldShow)
                    {
                        isVisible = false;
                        break2 = false;
                        break;
                    }
                }
                if (!break2)
                {
                    break;
                }
            }

            this.IsVisible = isVisible;
        }

        public Answer GetAnswerByKey(string key, bool ignoreIsVisible)
        {
            // The single | combines two bools: a hidden question returns null unless
            // ignoreIsVisible is true, and a key with no match also gives null.
            return Answers.FirstOrDefault(a => a.Key == key && (this.IsVisible | ignoreIsVisible));
        }
    }
}
