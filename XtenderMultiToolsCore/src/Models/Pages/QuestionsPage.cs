/*
 * A page built from questions that stays valid only while no visible question holds an errored
 * answer, and that can find an answer by key across all its questions.
 */
using System.Collections.Generic;
using System.Linq;
using MvvmCross.Localization;
using XtenderMultiTools.Core.TranslationManager;
using static XtenderMultiTools.Core.TranslationManager.Translating;

namespace XtenderMultiTools.Core.Models.Pages
{
    public class QuestionsPage : Page
    {
        /// <summary>
        /// Hidden questions are skipped, so their errored answers never block the page; a page with
        /// no questions is valid.
        /// </summary>
        public override bool IsPageValid
        {
            get
            {
                foreach (var child in Children)
                {
                    if (child is Question question)
                    {
                        foreach (var answer in question.Answers)
                        {
                            if (question.IsVisible && answer.IsErrored)
                            {
                                return false;
                            }
                        }
                    }
                }
                return true; 
            }
        }
        
        public QuestionsPage(string title, IList<Question> questions)
        {
            Title = title;
            // A new list is stored, so later changes to the passed-in list are not seen.
            Children = questions.Cast<IPageChild>().ToList();
        }

        /// <summary>
        /// Returns the first non-null match in question order and leaves key matching and
        /// visibility handling to each Question; returns null when nothing matches.
        /// </summary>
        public Answer GetAnswerByKey(string key, bool ignoreIsVisible = true)
        {
            foreach (var child in Children)
            {
                if (child is Question question)
                {
                    var answer =  question.GetAnswerByKey(key, ignoreIsVisible);
                    if (answer != null)
                    {
                        return answer;
                    }
                }
            }
            return null;
        }
    }
}
