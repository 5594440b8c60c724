using System.Linq;
using System.Threading.Tasks;
using MvvmCross;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using XtenderMultiTools.Core;
using XtenderMultiTools.Core.Interfaces;
using XtenderMultiTools.Core.Models.Settings;
using XtenderMultiTools.Wpf.Implementations;

namespace XtenderMultiTools.Start
{
    /// <summary>
    /// What the WPF program's Setup and App do: register the platform helpers, create the Core App,
    /// initialize and start it, show the start view model, and save the settings at the end.
    /// </summary>
    public static class Host
    {
        public static MvxNavigationService Navigation => (MvxNavigationService)Mvx.IoCProvider.Resolve<IMvxNavigationService>();

        public static IMvxViewModel Shown => Navigation.Shown.LastOrDefault();

        public static async Task<App> StartAsync()
        {
            Mvx.Reset();
            Mvx.IoCProvider.RegisterSingleton<IFileHelper>(new FileHelper());
            Mvx.IoCProvider.RegisterSingleton<IChartHelper>(new ChartHelperStandIn());
            var app = new App();
            app.Initialize();
            await app.Startup();
            await Mvx.IoCProvider.Resolve<IMvxAppStart>().StartAsync();
            return app;
        }

        public static void Stop()
        {
            Mvx.IoCProvider.Resolve<AbstractSettingsManager>().SaveSettings();
        }
    }
}
