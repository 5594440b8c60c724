/*
 * A page that is always valid, whose Children getter builds a new list with a new MenuText on
 * every read.
 */
using System.Collections.Generic;
using MvvmCross.Localization;
using XtenderMultiTools.Core.TranslationManager;
using static XtenderMultiTools.Core.TranslationManager.Translating;

namespace XtenderMultiTools.Core.Models.Pages
{
    public class MenuPage: Page
    {
        public MenuPage(string title)
        {
            Title = title;
        }
        
        public override IList<IPageChild> Children => new List<IPageChild>{new MenuText()};
        public override bool IsPageValid => true;
    }
}
