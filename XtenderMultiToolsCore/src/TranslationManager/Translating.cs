/*
 * Holds the application's translation culture in a lazily created singleton and looks up strings
 * for it in the Translations resources. Setting the culture clones it, fixes its short date format
 * and stores it on Translations. It then raises CultureChanged before the property notification;
 * view models subscribe to that event to refresh their bound texts. The class also lists the
 * cultures that have their own resource set and wraps each one in a LanguageIcon.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using MvvmCross.ViewModels;

namespace XtenderMultiTools.Core.TranslationManager
{
        public class Translating : MvxNotifyPropertyChanged
        {
                public delegate void CultureChangedEventHandler();

                public event CultureChangedEventHandler CultureChanged;

                #region Attributes

                private static Translating _manager;

                #endregion

                #region Properties

                public static Translating Manager
                {
                        // The instance is created on first access. Because the constructor gets no
                        // argument, it starts with the current thread culture.
                        get { return _manager ?? (_manager = new Translating()); }
                }

                private Translating(CultureInfo defaultCulture = null)
                {
                        CurrentCulture = defaultCulture ?? CultureInfo.CurrentCulture;
                }

                public CultureInfo CurrentCulture
                {
                        get { return Translations.Culture; }
                        set
                        {
                                // Clone returns a writable copy, so the date pattern can be
                                // changed without touching the caller's object. CultureInfo.Equals
                                // compares by name, so choosing the same language again returns
                                // early and raises nothing.
                                var culture = value.Clone() as CultureInfo;
                                culture.DateTimeFormat.ShortDatePattern = "dd.MM.yyyy";

                                if (Equals(culture, Translations.Culture))
                                        return;

                                Translations.Culture = culture;
                                CultureChanged?.Invoke();

                                RaisePropertyChanged("CurrentCulture");
                        }
                }

                #endregion

                #region Methods

                public string GetString(string key)
                {
                        if (key == null)
                                return null;

                        // Each lookup also sets the thread's culture and UI culture to the
                        // translation culture.
                        CultureInfo.CurrentCulture = Translations.Culture;
                        CultureInfo.CurrentUICulture = Translations.Culture;

                        // A key that is missing from the resources comes back unchanged.
                        return Translations.ResourceManager.GetString(key) ?? key;
                }

                public List<LanguageIcon> GetLanguagesIcons()
                {
                        var icons = new List<LanguageIcon>();
                        foreach (var cult in GetCultures())
                        {
                                var image = Translations.ResourceManager.GetObject("ICON", cult) as byte[];
                                icons.Add(new LanguageIcon(cult, image));
                        }

                        return icons;
                }

                public CultureInfo[] GetCultures()
                {
                        var rm = new ResourceManager(typeof (Translations));
                        var cultures = CultureInfo.GetCultures(CultureTypes.AllCultures);
                        var supported = new List<CultureInfo>();

                        foreach (var culture in cultures)
                        {
                                // With createIfNotExists true and tryParents false, the call
                                // returns null unless this exact culture has its own resources.
                                // The loop checks every culture the system knows.
                                var rs = rm.GetResourceSet(culture, true, false);
                                if (rs != null)
                                        supported.Add(culture);
                        }

                        return supported.ToArray();
                }

                public string this[string key]
                {
                        get { return GetString(key); }
                }

                #endregion
        }
}
