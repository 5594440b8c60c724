using MvvmCross.Platforms.Wpf.Core;
using MvvmCross.Platforms.Wpf.Presenters;
using MvvmCross.ViewModels;
using System.Windows.Controls;

using XtirConfiguration = XtenderMultiTools.Core.App;

namespace XtenderMultiTools.Wpf.MvvmCrossOverrides
{
    /// <summary>
    /// MvvmCross setup that swaps in the per-window presenter and creates the core application.
    /// </summary>
    public class Setup : MvxWpfSetup
    {
        protected override IMvxWpfViewPresenter CreateViewPresenter(ContentControl root)
        {
            return new MvxWpfViewPresenterSingleton(root);
        }

        protected override IMvxApplication CreateApp()
        {
            return new XtirConfiguration();
        }
    }
}
