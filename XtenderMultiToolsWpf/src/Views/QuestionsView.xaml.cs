/*
 * Code-behind for the questions view; it only loads its XAML.
 */
using MvvmCross.Platforms.Wpf.Views;

namespace XtenderMultiTools.Wpf.Views
{
    public partial class QuestionsView : MvxWpfView
    {
        public QuestionsView()
        {
            InitializeComponent();
        }
    }
}
