using MvvmCross.Platforms.Wpf.Presenters.Attributes;
using MvvmCross.Platforms.Wpf.Views;

namespace XtenderMultiTools.Wpf.Views
{
    /// <summary>
    /// Shown in a window of its own, which the user closes to go back.
    /// </summary>
    [MvxWindowPresentation]
    public partial class AboutView : MvxWpfView
    {
        public AboutView()
        {
            InitializeComponent();
        }
    }
}
