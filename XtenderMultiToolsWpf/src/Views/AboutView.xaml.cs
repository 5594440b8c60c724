using MvvmCross.Platforms.Wpf.Presenters.Attributes;
using MvvmCross.Platforms.Wpf.Views;

namespace XtenderMultiTools.Wpf.Views
{
    /// <summary>
    /// Shown in a modal window of its own, which the user closes to go back; while it is open the
    /// presenter would put other content views into it, as the most recent window.
    /// </summary>
    [MvxWindowPresentation(Modal = true)]
    public partial class AboutView : MvxWpfView
    {
        public AboutView()
        {
            InitializeComponent();
        }
    }
}
