/*
 * A page titled at construction whose Children getter returns a new list with a new SummaryText on
 * each read; validity comes from the base.
 */
using System.Collections.Generic;
using MvvmCross.Localization;
using XtenderMultiTools.Core.TranslationManager;
using static XtenderMultiTools.Core.TranslationManager.Translating;

namespace XtenderMultiTools.Core.Models.Pages
{
    public class SummaryPage: Page
    {
        public override IList<IPageChild> Children => new List<IPageChild>{new SummaryText()};
        
        public SummaryPage(string title)
        {
            Title = title;
        }
    }
}
