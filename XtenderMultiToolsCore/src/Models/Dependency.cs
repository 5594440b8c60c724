/*
 * Links a question to a condition that decides whether something depending on it is shown. Unless
 * OnlyUpdate is set, ShouldShow first requires every question that the linked question itself
 * depends on to be visible. It then defers to ShouldShowFunc.
 */
using MvvmCross.Base;
using MvvmCross.ViewModels;
using System;
using System.Linq;
using static XtenderMultiTools.Core.TranslationManager.Translating;

namespace XtenderMultiTools.Core.Models
{
    public class Dependency : MvxNotifyPropertyChanged
    {
        private Question _question;
        private Func<bool> _shouldShowFunc;
        private bool _onlyUpdate;

        public Question Question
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

        public bool ShouldShow
        {
            get
            {
                // With OnlyUpdate set, the visibility of the linked question's own dependencies is
                // skipped, and only ShouldShowFunc decides.
                if(!OnlyUpdate)
                {
                    if (this.Question.Dependencies.Any(d => !d.Question.IsVisible)) 
                    {
                        return false;
                    }
                }
                return ShouldShowFunc();
            }
        }

        public Func<bool> ShouldShowFunc
        {
            get
            {
                return _shouldShowFunc;
            }
            set
            {
                SetProperty(ref _shouldShowFunc, value);
            }
        }

        public bool OnlyUpdate
        {
            get
            {
                return _onlyUpdate;
            }
            set
            {
                SetProperty(ref _onlyUpdate, value);
            }
        }

        public Dependency(Question question, Func<bool> shouldShowFunc = null)
        {
            // A null condition is replaced by one that returns true, which makes the dependency
            // unconditional.
            this.ShouldShowFunc = shouldShowFunc ?? (() => true);
            this.Question = question;
        }
    }
}
