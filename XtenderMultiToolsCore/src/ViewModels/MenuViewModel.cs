/*
 * Backs the main menu. It exposes resource keys for its texts, fixed image bytes for its tiles,
 * and a GoTo command that navigates to a view model chosen by name. On construction it subscribes
 * to the translation manager's CultureChanged event and re-raises the text properties so bindings
 * read them again. Unload must be called to drop that subscription; otherwise the singleton
 * manager keeps this instance reachable and still calls it.
 */
using System;
using System.Windows.Input;
using XtenderMultiTools.Core.Models;
using XtenderMultiTools.Core.Models.Settings;
using XtenderMultiTools.Core.Properties;
using XtenderMultiTools.Core.TranslationManager;
using MvvmCross;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace XtenderMultiTools.Core.ViewModels
{
        public class MenuViewModel : MvxViewModel, ICultureDependent
        {
                #region Attribute

                private bool _loading;

                #endregion

                #region Commands

                public ICommand GoTo
                {
                        get
                        {
                                // The parameter is a class name relative to this namespace:
                                // "QuestionsViewModel" becomes
                                // "XtenderMultiTools.Core.ViewModels.QuestionsViewModel".
                                // Type.GetType without an assembly name searches only the calling
                                // assembly and the core library. Navigation is skipped while
                                // Loading is true.
                                return new Command(new Action<object>(
                                        delegate(object model)
                                        {
                                                if (Loading)
                                                        return;

                                                var vm = Type.GetType(String.Format(@"{0}.{1}", GetType().Namespace, model));
                                                Mvx.IoCProvider.Resolve<IMvxNavigationService>().Navigate(vm);
                                        }));
                        }
                }

                #endregion

                #region Properties

                /// <summary>
                /// The text properties return resource keys, not translated text. Their values
                /// never change, so only the CultureChanged notifications make bindings refresh
                /// them.
                /// </summary>
                public string HomeText
                {
                        get { return "GO_HOME_TEXT"; }
                }

                public string LoadingText
                {
                        get { return "LOADING_XCOM"; }
                }

                public string ConfigTitle
                {
                        get { return "CONFIG_TITLE"; }
                }

                public string ConfigText
                {
                        get { return "CONFIG_TEXT"; }
                }

                public byte[] ConfigImage
                {
                        get { return Resources.icn_install_config_90x90_000000; }
                }

                public string DatalogsTitle
                {
                        get { return "DATALOGS_TITLE"; }
                }

                public string DatalogsText
                {
                        get { return "DATALOGS_TEXT"; }
                }

                public byte[] DatalogsImage
                {
                        get { return Resources.icn_charts_90x90_000000; }
                }

                /// <summary>
                /// The image properties are not re-raised on a culture change, because their bytes
                /// do not depend on the language.
                /// </summary>
                public byte[] DatalogsImageHover
                {
                        get { return Resources.icn_charts_down_90x90_6BA3B8; }
                }

                public byte[] ConfigImageHover
                {
                        get { return Resources.icn_install_config_down_90x90_6BA3B8; }
                }

                public bool Loading
                {
                        get { return _loading; }
                        set { SetProperty(ref _loading, value); }
                }

                #endregion

                #region Constructors

                public MenuViewModel()
                {
                        Translating.Manager.CultureChanged += CultureChanged;

                        // The resolved settings manager is not kept; the call only makes the
                        // container resolve it when the menu is built.
                        Mvx.IoCProvider.Resolve<AbstractSettingsManager>();
                }

                #endregion

                #region Methods

                private void CultureChanged()
                {
                        // Property names are passed as strings, so they must match the text
                        // property names exactly or the binding will not refresh.
                        RaisePropertyChanged("HomeText");
                        RaisePropertyChanged("LoadingText");
                        RaisePropertyChanged("ConfigTitle");
                        RaisePropertyChanged("ConfigText");
                        RaisePropertyChanged("DatalogsTitle");
                        RaisePropertyChanged("DatalogsText");
                }

                public void Unload()
                {
                        Translating.Manager.CultureChanged -= CultureChanged;
                }

                #endregion
        }
}
