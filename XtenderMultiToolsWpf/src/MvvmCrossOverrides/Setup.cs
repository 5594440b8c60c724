/*
 * Configures MvvmCross for WPF. MvxWpfViewPresenterSingleton presents the root content control,
 * and shared FileHelper and ChartHelper instances are registered before base first-chance
 * initialization runs. The core App, aliased XtirConfiguration, is the application created.
 */
using MvvmCross;
using MvvmCross.Platforms.Wpf.Core;
using MvvmCross.Platforms.Wpf.Presenters;
using MvvmCross.ViewModels;
using System.Windows.Controls;
using XtenderMultiTools.Core.Interfaces;
using XtenderMultiTools.Wpf.Implementations;

using XtirConfiguration = XtenderMultiTools.Core.App;

namespace XtenderMultiTools.Wpf.MvvmCrossOverrides
{
    public class Setup : MvxWpfSetup
    {
        protected override IMvxWpfViewPresenter CreateViewPresenter(ContentControl root)
        {
            return new MvxWpfViewPresenterSingleton(root);
        }

        protected override void InitializeFirstChance()
        {
            Mvx.IoCProvider.RegisterSingleton<IFileHelper>(new FileHelper());
            Mvx.IoCProvider.RegisterSingleton<IChartHelper>(new ChartHelper());
            base.InitializeFirstChance();
        }

        protected override IMvxApplication CreateApp()
        {
            return new XtirConfiguration();
        }
    }
}
