/*
 * Represents one selectable UI language: a culture, a short display name built from that culture's
 * native name, and an icon image, each raising change notifications. Its ChangeLanguage command
 * sets that culture on the shared Translating manager, which then notifies its listeners.
 */
using System;
using System.Globalization;
using System.Windows.Input;
using XtenderMultiTools.Core.Models;
using MvvmCross.ViewModels;

namespace XtenderMultiTools.Core.TranslationManager
{
    public class LanguageIcon : MvxNotifyPropertyChanged
    {
        #region Attributes

        private string _displayName;
        private CultureInfo _culture;
        private byte[] _image;

        #endregion

        #region Commands

        public ICommand ChangeLanguage
        {
            get
            {
                // A new command is built on each read. Executing it hands the culture to the
                // singleton manager, whose setter decides whether anything actually changes.
                return new Command(new Action(() =>
                {
                    var manager = Translating.Manager;
                    manager.CurrentCulture = Culture;
                }));
            }
        }

        #endregion

        #region Properties

        public string DisplayName
        {
            get { return _displayName; }
            set { SetProperty(ref _displayName, value); }
        }

        public CultureInfo Culture
        {
            get { return _culture; }
            set { SetProperty(ref _culture, value); }
        }

        public byte[] Image
        {
            get { return _image; }
            set { SetProperty(ref _image, value); }
        }

        #endregion

        #region Constructors

        public LanguageIcon(CultureInfo culture, byte[] image)
        {
            Culture = culture;
            string displayName = culture.NativeName;

            // Special exception for English
            displayName = (culture.Name == String.Empty) ? "English" : displayName;

            // This strips the region part: "français (France)" becomes "français", and the lines
            // below turn it into "_Français".
            if (displayName.Contains("("))
                displayName = displayName.Remove(displayName.IndexOf("(", StringComparison.Ordinal)).Trim();

            DisplayName = "_";
            // The length check keeps Substring from throwing on an empty name. The += runs the
            // setter a second time, so two notifications fire.
            DisplayName += ((displayName.Length < 1) ? displayName : displayName.Substring(0, 1).ToUpper() + displayName.Remove(0, 1));
            Image = image;
        }

        #endregion
    }
}
