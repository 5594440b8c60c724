/*
 * Base for pages: holds a Title and a Children list that raise change notifications, and
 * subscribes each page to the translation manager's CultureChanged event so that Title bindings
 * refresh after a language switch. Unload removes that subscription, and until it is called the
 * handler stays attached.
 */
using System.Collections.Generic;
using MvvmCross;
using MvvmCross.Localization;
using MvvmCross.ViewModels;
using XtenderMultiTools.Core.TranslationManager;
using static XtenderMultiTools.Core.TranslationManager.Translating;

namespace XtenderMultiTools.Core.Models.Pages
{
    public abstract class Page : MvxNotifyPropertyChanged, IPage, ICultureDependent
    {
        private string _title;

        public virtual string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }
        public virtual IList<IPageChild> Children
        {
            get => _children;
            protected set => SetProperty(ref _children, value);
        }
        public virtual bool IsPageValid => true;
        
        private IList<IPageChild> _children = new List<IPageChild>();

        protected Page()
        {
            Manager.CultureChanged += CultureChanged;
        }
        
        /// <summary>
        /// Overrides should call this base method or Title stops refreshing on a culture change.
        /// </summary>
        public virtual void CultureChanged()
        {
            RaisePropertyChanged(nameof(Title));
        }

        public void Unload()
        {
            Manager.CultureChanged -= CultureChanged;
        }
    }
}
