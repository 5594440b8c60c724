/*
 * Exposes the inherited recent-path list under a bindable name and raises change notification when
 * the whole collection is replaced.
 */
using System.Collections.ObjectModel;

namespace XtenderMultiTools.Core.Models.Settings
{
    
    public class RecentTemplates : RecentPaths
    {
        public ObservableCollection<string> RecentTemplatesList 
        {
            get => _recentPathsList;
            set => SetProperty(ref _recentPathsList, value);
        }
    }
}
