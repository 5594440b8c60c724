using System.Windows;
using System.Windows.Controls;
using MvvmCross;
using MvvmCross.Navigation;
using MvvmCross.Platforms.Wpf.Views;
using XtenderMultiTools.Core.Models.Settings;
using XtenderMultiTools.Core.TranslationManager;
using XtenderMultiTools.Core.ViewModels;

namespace XtenderMultiTools.Wpf
{
    /// <summary>
    /// Main window: the menu (recent templates and databases, exit, languages, about) above the
    /// content the presenter shows.
    /// </summary>
    public partial class MainWindow : MvxWindow
    {
        public MainWindow()
        {
            InitializeComponent();
            LanguagesMenu.ItemsSource = Translating.Manager.GetLanguagesIcons();
        }

        /// <summary>
        /// The recent lists are registered by App.Startup, so they are looked up when the menu
        /// opens.
        /// </summary>
        private void Menu_SubmenuOpened(object sender, RoutedEventArgs e)
        {
            RecentTemplatesMenu.ItemsSource = Mvx.IoCProvider.Resolve<RecentTemplates>().RecentTemplatesList;
            RecentDatabasesMenu.ItemsSource = Mvx.IoCProvider.Resolve<RecentDatabases>().RecentDatabasesList;
        }

        private void RecentTemplate_Click(object sender, RoutedEventArgs e)
        {
            if (e.OriginalSource is MenuItem { DataContext: string path })
                Mvx.IoCProvider.Resolve<IMvxNavigationService>().Navigate<QuestionsViewModel, string>(path);
        }

        private void RecentDatabase_Click(object sender, RoutedEventArgs e)
        {
            if (e.OriginalSource is MenuItem { DataContext: string path })
                Mvx.IoCProvider.Resolve<IMvxNavigationService>().Navigate<GraphsViewModel, string>(path);
        }

        private void About_Click(object sender, RoutedEventArgs e)
        {
            Mvx.IoCProvider.Resolve<IMvxNavigationService>().Navigate<AboutViewModel>();
        }

        private void Exit_Click(object sender, RoutedEventArgs e)
        {
            Application.Current.Shutdown();
        }
    }
}
