/*
 * Drives the configuration wizard over a wizard manager resolved from the IoC container. The Next
 * and Back commands move its page index and maintain the IsStart, IsNext and IsLast flags the view
 * binds to, and a page whose questions are all hidden is skipped in the direction of travel.
 * Leaving through GoHome asks for confirmation while a save page holds unsaved output, and
 * QuitValidationCommand answers that prompt. Text properties return resource keys that are
 * re-raised when the translation culture changes, and Unload drops that subscription. Prepare
 * passes the navigation parameter to the menu text on the current page.
 */
using System;
using System.Linq;
using System.Windows.Input;
using XtenderMultiTools.Core.Models;
using XtenderMultiTools.Core.Models.Pages;
using XtenderMultiTools.Core.TranslationManager;
using MvvmCross;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace XtenderMultiTools.Core.ViewModels
{
        public class QuestionsViewModel : MvxViewModel<string>, ICultureDependent
        {
                #region Attributes

                private XtenderWizardManager _manager;
                private Answer _currentAnswer;

                private bool _isStart = true;
                private bool _isMenuVisible;
                private bool _isLast;
                private bool _isNext;

                private bool _isQuitQuestionVisible;

                #endregion

                #region Commands

                public ICommand GoNext
                {
                        get
                        {
                                // The command moves forward first and then tests the new index.
                                // With five pages, arriving at index 4 resets the save text's
                                // values, marks the last page and clears IsNext.
                                return new Command(() =>
                                {
                                        Manager.Next();
                                        IsNext = true;

                                        if (Manager.Page == Manager.Pages.Count - 1)
                                        {
                                                if (_manager.CurrentPage is SavePage page)
                                                        if (page.Children.FirstOrDefault() is SaveText saveText)
                                                                saveText.ResetValues();

                                                IsLast = true;
                                                IsNext = false;
                                        }
                                });
                        }
                }

                public ICommand GoBack
                {
                        get
                        {
                                return new Command(() =>
                                {
                                        // The flags are set before Previous runs, so the Page == 1
                                        // test sees the page being left. Going from page 1 to page
                                        // 0 sets IsStart and clears IsNext.
                                        IsLast = false;
                                        IsNext = true;

                                        if (Manager.Page == 1)
                                        {
                                                IsStart = true;
                                                IsNext = false;
                                        }

                                        Manager.Previous();
                                });
                        }
                }

                public ICommand GoHome
                {
                        get
                        {
                                return new Command(() =>
                                {
                                        var savePage = _manager.CurrentPage as SavePage;
                                        var saveText = savePage?.Children.FirstOrDefault() as SaveText;

                                        // The else belongs to the inner if. An unsaved save page
                                        // shows the quit question and stops; a saved one has its
                                        // values reset before leaving.
                                        if (saveText != null)
                                                if (saveText.WasSaved == false)
                                                {
                                                        IsQuitQuestionVisible = true;
                                                        return;
                                                }
                                                else
                                                        saveText.ResetValues();

                                        IsLast = false;
                                        Manager.Reset();

                                        Mvx.IoCProvider.Resolve<IMvxNavigationService>().Navigate<MenuViewModel>();
                                });
                        }
                }

                public ICommand QuitValidationCommand
                {
                        get
                        {
                                return new Command(new Action<object>(delegate(object obj)
                                {
                                        IsQuitQuestionVisible = false;

                                        // Only the "YES" parameter leaves; any other value just
                                        // hides the prompt. Marking the text as saved lets the
                                        // GoHome call below pass its unsaved check and reset the
                                        // values.
                                        if (obj as string == "YES")
                                        {
                                                var savePage = _manager.CurrentPage as SavePage;
                                                var saveText = savePage?.Children.FirstOrDefault() as SaveText;
                                                if (saveText != null)
                                                        saveText.WasSaved = true;

                                                GoHome.Execute(null);
                                        }
                                }));
                        }
                }

                public ICommand MouseDownCommand
                {
                        get
                        {
                                return new Command(new Action<object>(delegate(object item)
                                {
                                        // Items that are not an Answer are ignored. Otherwise the
                                        // answer becomes current, IsMenuVisible is set, and its
                                        // filtered choices are raised again.
                                        if (!(item is Answer answer)) return;

                                        CurrentAnswer = answer;
                                        IsMenuVisible = true;
                                        CurrentAnswer.RaiseFilteredChoicesChanged();
                                }));
                        }
                }

                #endregion

                #region Properties

                /// <summary>
                /// Set once in the constructor. The commands read both this property and the
                /// backing field, which hold the same instance.
                /// </summary>
                public XtenderWizardManager Manager
                {
                        get { return _manager; }
                        set { SetProperty(ref _manager, value); }
                }

                public string NextText
                {
                        get { return "NEXT"; }
                }

                public string PreviousText
                {
                        get { return "PREVIOUS"; }
                }

                public string NewConfigText
                {
                        get { return "NEW_CONFIG"; }
                }

                public string YesText
                {
                        get { return "YES"; }
                }

                public string NoText
                {
                        get { return "NO"; }
                }

                public string QuitText
                {
                        get { return "QUIT_VALIDATION"; }
                }

                public string FinishText
                {
                        get { return "FINISH"; }
                }

                public Answer CurrentAnswer
                {
                        get { return _currentAnswer; }
                        set { SetProperty(ref _currentAnswer, value); }
                }

                public bool IsMenuVisible
                {
                        get { return _isMenuVisible; }
                        set { SetProperty(ref _isMenuVisible, value); }
                }

                public bool IsStart
                {
                        get { return _isStart; }
                        set { SetProperty(ref _isStart, value); }
                }

                public bool IsLast
                {
                        get { return _isLast; }
                        set { SetProperty(ref _isLast, value); }
                }

                public bool IsNext
                {
                        get { return _isNext; }
                        set { SetProperty(ref _isNext, value); }
                }

                public bool IsQuitQuestionVisible
                {
                        get { return _isQuitQuestionVisible; }
                        set { SetProperty(ref _isQuitQuestionVisible, value); }
                }

                #endregion

                #region Constructors

                public QuestionsViewModel()
                {
                        Translating.Manager.CultureChanged += CultureChanged;

                        Manager = Mvx.IoCProvider.Resolve<XtenderWizardManager>();
                        // RemoveEvents runs before the handlers below are attached, so it cannot
                        // remove them.
                        Manager.RemoveEvents();

                        // The wizard's own home request closes this view model directly through
                        // the navigation service, so GoHome's unsaved check does not run.
                        Manager.GoHomeAction += delegate { Mvx.IoCProvider.Resolve<IMvxNavigationService>().Close(this); };

                        Manager.PageChanged += delegate(int prevPage)
                        {
                                // In case the new page contains a visibility question, change page depending on these answers
                                if (Manager.CurrentPage.Children.All(x => (x as Question)?.IsVisible == false))
                                        Manager.Page += Manager.Page - prevPage > 0 ? 1 : -1;
                        };

                        Manager.Page = 0;
                }

                #endregion

                #region Methods

                /// <summary>
                /// Only the text properties are re-raised; Manager, the flags and CurrentAnswer do
                /// not depend on the language.
                /// </summary>
                public void CultureChanged()
                {
                        RaisePropertyChanged("NextText");
                        RaisePropertyChanged("PreviousText");
                        RaisePropertyChanged("NewConfigText");
                        RaisePropertyChanged("FinishText");
                        RaisePropertyChanged("YesText");
                        RaisePropertyChanged("NoText");
                        RaisePropertyChanged("QuitText");
                }

                /// <summary>
                /// This must be called when the view goes away; otherwise the singleton translation
                /// manager keeps this instance subscribed and reachable.
                /// </summary>
                public void Unload()
                {
                        Translating.Manager.CultureChanged -= CultureChanged;
                }

                public override void Prepare(string parameter)
                {
                        // Acts only when the current page is a MenuPage whose first child is a
                        // MenuText. That text then receives this view model and the navigation
                        // parameter.
                        if (Manager.CurrentPage is MenuPage page)
                                if (page.Children[0] is MenuText mt)
                                        mt.StartWithTemplate(this, parameter);
                }

                #endregion
        }
}
