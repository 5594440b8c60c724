/*
 * Exposes the inherited recent-path list under a bindable name and raises change notification when
 * the whole collection is replaced.
 */
using System.Collections.ObjectModel;

namespace XtenderMultiTools.Core.Models.Settings
{
    
    public class RecentDatabases : RecentPaths
    {
        public ObservableCollection<string> RecentDatabasesList 
        {
            get => _recentPathsList;
            set => SetProperty(ref _recentPathsList, value);
        }
    }
}
