using MvvmCross;
using MvvmCross.ViewModels;
using System;
using System.Diagnostics;
using System.Windows.Input;
using XtenderMultiTools.Core.Models;
using XtenderMultiTools.Core.Models.Settings;
using static XtenderMultiTools.Core.TranslationManager.Translating;

namespace XtenderMultiTools.Core.ViewModels
{/*Modèle de vue d'à propos*/
    public class AboutViewModel : MvxViewModel, ICultureDependent
    {
        #region Abstract
        public ICommand OpenValvalixWebsite
        {get
            {return new Command(new Action<object>(url =>
                {
#pragma warning disable CA1416
                    // The parameter is cast with as, so a non-string gives null; UseShellExecute
                    // lets the system open a URL with its default handler instead of starting it
                    // as a program.
                    ProcessStartInfo procInfo = new ProcessStartInfo(url as string) { UseShellExecute = true, Verb = "open" };
                    Process.Start(procInfo);
                }));
            }
        }
        #endregion/*Abstract*/

        #region Text
        public string AboutText
        {get { return "ABOUT_TEXT"; }}
        public string ValvalixUrl
        {get { return "VALVALIX_URL"; }}
        public string LinkText
        {get { return "LINK_TEXT"; }}
        public string VersionText
        {get { return Settings.Parameters.GetVersion(); }}
        public string SwissMadePowerText
        {get { return "SWISS_MADE_POWER_TEXT"; }}
        public string CopyrightText
        {get { return Utils.Translate("COPYRIGHT_TEXT").Replace("{0}", "2020 - " + DateTime.Now.Year); }}
        public string VisitText
        {get { return "VISIT_WEBSITE_TEXT"; }}
        #endregion/*Text*/

        /// <summary>
        /// The subscription keeps this instance referenced by Manager until Unload removes it.
        /// </summary>
        public AboutViewModel()
        {Manager.CultureChanged += CultureChanged;

            //llama instancia del settingsmanager (no hace nada)
            Mvx.IoCProvider.Resolve<AbstractSettingsManager>();
        }

        /// <summary>Se llama cuando cambio el idioma. Actualiza los textos relacionados</summary>
        void CultureChanged()
        {RaisePropertyChanged("AboutText");
            RaisePropertyChanged("ValvalixUrl");
            RaisePropertyChanged("LinkText");
            RaisePropertyChanged("SwissMadePowerText");
            RaisePropertyChanged("CopyrightText");
            RaisePropertyChanged("VisitText");
        }
        /// <summary>Se llama cuando el modelo deja de estar en uso.</summary>
        public void Unload()
        {Manager.CultureChanged -= CultureChanged;
        }
    }
}
