/*
 * Backs the start menu of the question wizard. It exposes translation keys for its texts, a
 * template answer, and three commands that leave the start screen: one resets the wizard, one
 * jumps to its last state, and one loads a template file. Each command takes the
 * QuestionsViewModel as its parameter and sets its IsStart, IsNext and IsLast flags after moving
 * the wizard. The culture-change subscription made in the constructor lasts until Unload.
 */
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System.Collections.Generic;
using System.Windows.Input;
using XtenderMultiTools.Core.Interfaces;
using XtenderMultiTools.Core.Models.Pages;
using XtenderMultiTools.Core.Models.Settings;
using static XtenderMultiTools.Core.TranslationManager.Translating;
using XtenderMultiTools.Core.ViewModels;

namespace XtenderMultiTools.Core.Models
{
    public class MenuText : MvxNotifyPropertyChanged, ICultureDependent, IPageChild
    {
        private Answer _templateAnswer = new Answer("O_TEMPLATE", Answer.AnswerType.Combobox, "");

        public MenuText()
        {
            Manager.CultureChanged += CultureChanged;
        }

        /// <summary>
        /// These return fixed keys, not translated text; CultureChanged raises changes for them so
        /// that bindings read them again.
        /// </summary>
        public string IntroText => "INTRODUCTION_TEXT";
        public string BeginLastStateText => "BEGIN_LAST_STATE_TEXT";
        public string BeginTemplateText => "BEGIN_TEMPLATE_TEXT";
        public string NewConfigText => "NEW_CONFIG";

        public Answer TemplateAnswer 
        {
            get
            {
                return _templateAnswer;
            }
            
            set
            {
                SetProperty(ref _templateAnswer, value);
            }
        }

        public ICommand BeginNewConfig
        {
            // A new Command is built on each read. The parameter must be a QuestionsViewModel, or
            // the cast throws.
            get
            {
                return new Command((param) => 
                {
                    var vm = (QuestionsViewModel)param;
                    vm.Manager.Reset();
                    vm.Manager.Next();
                    vm.IsStart = false;
                    vm.IsNext = true;
                });
            }
        }

        public ICommand BeginLastState
        {
            get
            {
                return new Command((param) =>
                {
                    var vm = (QuestionsViewModel)param;
                    vm.IsStart = false;
                    vm.IsNext = true;
                    // The wizard is moved through the manager resolved from the container, while
                    // the page check below reads vm.Manager.
                    Mvx.IoCProvider.Resolve<XtenderWizardManager>().GoToEnd();
                    // Page is compared as a zero-based index: with 5 pages, Page 4 counts as last,
                    // so IsLast is set and IsNext is cleared.
                    if (vm.Manager.Page == vm.Manager.Pages.Count - 1)
                    {
                        vm.IsLast = true;
                        vm.IsNext = false;
                    }
                });
            }
        }

        public ICommand BeginTemplate
        {
            get
            {
                return new Command((param) =>
                {
                    // Maps a translated label to the template file extension for the file picker.
                    // A null path means nothing was chosen, and the command then does nothing.
                    var filter = new Dictionary<string, string>() 
                    {
                        {  Utils.Translate("VALVALIX_TEMPLATE_FILE"), ".stuini" }
                    };

                    string templatePath = Mvx.IoCProvider.Resolve<IFileHelper>().ChooseFileOrFolder(null, false, filter);

                    if (templatePath == null)
                    {
                        return;
                    }

                    StartWithTemplate((QuestionsViewModel)param, templatePath);
                });
            }
        }

        public void StartWithTemplate(QuestionsViewModel viewModel, string pathToTemplate)
        {
            viewModel.IsStart = false;
            viewModel.IsNext = true;
            // The path is recorded as recent before the file is read, so it stays recorded even if
            // loading then throws.
            Mvx.IoCProvider.Resolve<RecentTemplates>().AddRecentPath(pathToTemplate);
            var manager = new SettingsManager(pathToTemplate);
            manager.LoadSettings();
            // The "Wizard" section is read from the loaded file and handed to the wizard before
            // Next advances it.
            var section = manager.Settings["Wizard"];
            Mvx.IoCProvider.Resolve<XtenderWizardManager>().LoadState(section);
            Mvx.IoCProvider.Resolve<XtenderWizardManager>().Next();
            if (viewModel.Manager.Page == viewModel.Manager.Pages.Count - 1)
            {
                viewModel.IsLast = true;
                viewModel.IsNext = false;
            }
        }

        public void CultureChanged()
        {
            RaisePropertyChanged(nameof(IntroText));
            RaisePropertyChanged(nameof(BeginLastStateText));
            RaisePropertyChanged(nameof(BeginTemplateText));
            RaisePropertyChanged(nameof(TemplateAnswer));
            RaisePropertyChanged(nameof(NewConfigText));
        }

        public void Unload()
        {
            Manager.CultureChanged -= CultureChanged;
        }
    }
}
