/*
 * A page that is always valid, whose single SaveText child is created once per instance and
 * returned on every read, and which bypasses the base Children storage.
 */
using System.Collections.Generic;
using MvvmCross.Localization;
using XtenderMultiTools.Core.TranslationManager;
using static XtenderMultiTools.Core.TranslationManager.Translating;

namespace XtenderMultiTools.Core.Models.Pages
{
    public class SavePage : Page
    {
        public override IList<IPageChild> Children => _children;
        public override bool IsPageValid => true;
        
        private IList<IPageChild> _children = new List<IPageChild> {new SaveText()};

        public SavePage(string title)
        {
            Title = title;
        }
    }
}
