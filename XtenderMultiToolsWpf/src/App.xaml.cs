using System.Windows;
using MvvmCross;
using MvvmCross.Core;
using MvvmCross.Platforms.Wpf.Core;
using MvvmCross.Platforms.Wpf.Views;
using XtenderMultiTools.Core.Models.Settings;
using XtenderMultiTools.Wpf.MvvmCrossOverrides;

namespace XtenderMultiTools.Wpf
{
    /// <summary>
    /// Starts MvvmCross with Setup, shows the main window and saves the settings when the program
    /// ends.
    /// </summary>
    public partial class App : MvxApplication
    {
        protected override void RegisterSetup()
        {
            this.RegisterSetupType<Setup>();
        }

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            new MainWindow().Show();
        }

        /// <summary>
        /// The views go into the main window's Body, not into the window itself, so its menu
        /// stays.
        /// </summary>
        public override void ApplicationInitialized()
        {
            if (!(MainWindow is MainWindow mainWindow))
                return;

            MvxWpfSetupSingleton.EnsureSingletonAvailable(Dispatcher, mainWindow.Body).EnsureInitialized();
            RunAppStart();
        }

        protected override void OnExit(ExitEventArgs e)
        {
            Mvx.IoCProvider.Resolve<AbstractSettingsManager>().SaveSettings();
            base.OnExit(e);
        }
    }
}
