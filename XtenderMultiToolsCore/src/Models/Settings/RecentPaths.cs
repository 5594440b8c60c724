/*
 * Keeps a most-recent-first list of file paths and saves and restores it as a single
 * semicolon-joined string.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using MvvmCross.IoC;
using MvvmCross.ViewModels;
using XtenderMultiTools.Core.Interfaces;

namespace XtenderMultiTools.Core.Models.Settings
{
    public class RecentPaths : MvxNotifyPropertyChanged
    {
        public  ObservableCollection<string> _recentPathsList = new();

        /// <summary>
        /// An existing path moves to the front instead of being duplicated; for example, [b, a]
        /// plus a gives [a, b].
        /// </summary>
        public void AddRecentPath(string path)
        {
            if (_recentPathsList.Contains(path))
            {
                _recentPathsList.Remove(path);
            }
            _recentPathsList.Insert(0, path);
        }

        public string SaveToString()
        {
            if (_recentPathsList.Count == 0)
            {
                return string.Empty;
            }

            var settingString = string.Empty;
            
            foreach (var path in _recentPathsList)
            {
                settingString += $"{path};";
            }
            
            // Drops the trailing separator, so [a, b] saves as "a;b".
            return settingString.Substring(0, settingString.Length - 1);
        }
        
        public void LoadFromString(string paths)
        {
            var fileHelper = MvvmCross.Mvx.IoCProvider.Resolve<IFileHelper>();
            if (string.IsNullOrWhiteSpace(paths))
            {
                return;
            }
            var recentPathsStrings = paths.Split(';');
            // The parts are reversed because each add inserts at the front: loading "a;b" adds b,
            // then a, which restores [a, b]. A path containing ';' is split in two, missing files
            // are dropped, and the loaded paths add to any that are already in the list.
            Array.Reverse(recentPathsStrings);
            foreach (var path in recentPathsStrings)
            {
                var recentPath =  path.Trim();
                if (fileHelper.FileExists(recentPath))
                {
                    AddRecentPath(recentPath);  
                }
            }
        }
    }
}
