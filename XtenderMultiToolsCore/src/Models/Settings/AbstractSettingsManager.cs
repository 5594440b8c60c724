/*
 * Holds the settings of one named file in an in-memory IniFile and loads or saves it through an
 * IFileHelper resolved from the MvvmCross container. SaveSettings raises SaveSettingsEvent before
 * writing, so subscribers can put their current values into Settings first.
 */
using System;
using System.IO;
using System.Text;
using XtenderMultiTools.Core.Interfaces;

namespace XtenderMultiTools.Core.Models.Settings
{
    public abstract class AbstractSettingsManager
    {
        
        public string SettingFileName { get; set; }

        public string DisplayName
        {
            get
            {
                var fileInfo = new FileInfo(SettingFileName);
                // Cuts the text from the last occurrence of the extension, so "app.ini" gives
                // "app".
                return fileInfo.Name.Remove(fileInfo.Name.LastIndexOf(fileInfo.Extension, StringComparison.Ordinal));
            }
        }

        public IniFileSection this[string key]
        {
            get => Settings[key];
            set => Settings[key] = value;
        }

        public IniFile Settings { get; } = new IniFile();
        
        public delegate void SettingsEventHandler();
        public event SettingsEventHandler? SaveSettingsEvent;
        
        
        public void LoadSettings()
        {
            var fileHelper = MvvmCross.Mvx.IoCProvider.Resolve<IFileHelper>();
            var path = fileHelper.GetPath(SettingFileName);
            fileHelper.CreateFile(path, false, null);
            var file = fileHelper.ReadFile(path, Encoding.UTF8);
            // Entries are merged into the existing Settings without clearing them, and
            // LoadFromStream closes the reader.
            Settings.LoadFromStream(file);
        }
        
        public void SaveSettings()
        {
            SaveSettingsEvent?.Invoke();
            
            var fileHelper = MvvmCross.Mvx.IoCProvider.Resolve<IFileHelper>();
            var path = fileHelper.GetPath(SettingFileName);
            fileHelper.CreateFile(path, false, null);
            var file = fileHelper.WriteFile(path, Encoding.UTF8);
            Settings.WriteToStream(file);
        }
    }
}
